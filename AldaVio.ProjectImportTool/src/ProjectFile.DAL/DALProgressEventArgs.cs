using System;

namespace AldaVio.ProjectFile.DAL
{
	public delegate void DALSyncProgressHandler(object sender, DALProgressEventArgs e);

	/// <summary>
	/// One progress report: how far (Progress) out of how many (Total), and what is being done.
	/// </summary>
	public class DALProgressEventArgs : EventArgs
	{
		public DALProgressEventArgs(int total, int progress, string message)
		{
			this.Total = total;
			this.Progress = progress;
			this.Message = message;
		}

		public int Total { get; private set; }

		public int Progress { get; private set; }

		public string Message { get; private set; }
	}
}
