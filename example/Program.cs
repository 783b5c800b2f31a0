// Copies an old project database into a new project file, printing each progress event and then
// the count per table: dotnet run --project example -- OLD.db NEW.db
using System;
using AldaVio.ProjectImportTool;
using EntitySpaces.Interfaces;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- OLD.db NEW.db");
    return 1;
}

esConnectionElement oldConnection = new esConnectionElement { Name = "Old", ConnectionString = "Data Source=" + args[0] + ";Mode=ReadWrite" };
esConnectionElement newConnection = new esConnectionElement { Name = "New", ConnectionString = "Data Source=" + args[1] + ";Mode=ReadWrite" };
esConfigSettings.ConnectionInfo.Connections.Add(oldConnection);
esConfigSettings.ConnectionInfo.Connections.Add(newConnection);

ImportFromOldProject.ImportProgressGross += (sender, e) => Console.WriteLine("[{0}/{1}] {2}", e.Progress, e.Total, e.Message);
ImportFromOldProject.ImportProgressFine += (sender, e) => Console.WriteLine("    {0}/{1} {2}", e.Progress, e.Total, e.Message);

Console.Write(ImportFromOldProject.ImportOld(newConnection, oldConnection));
return 0;
