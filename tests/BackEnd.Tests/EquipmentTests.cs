/*
 * Tests the Equipment entity against a fresh SQLite database per test: a full save-and-reload
 * round trip, a miss on an unknown key, setting a column by name, and which PropertyChanged
 * notifications fire. Each database test points its entity at the database by setting
 * es.Connection.Name to the name TestDatabase.Create registered, before any load or save.
 */
using System;
using System.Collections.Generic;
using AldaVio.GlobalDataAccess;
using Xunit;

namespace BackEnd.Tests
{
    public class EquipmentTests
    {
        /// <summary>A new record with a value of every column type is saved and read back whole by its key.</summary>
        [Fact]
        public void SavedEquipmentLoadsBackByKey()
        {
            // Each call builds a new database file under its own connection name, so tests share
            // no rows.
            string db = TestDatabase.Create("Equipment.sql");
            Guid manufacturer = Guid.NewGuid();
            DateTime created = new DateTime(2020, 3, 4, 5, 6, 7);
            Equipment equipment = new Equipment();
            equipment.es.Connection.Name = db;
            // AddNew comes before the setters, and the assertion below shows it already filled
            // EquipmentGUID with a non-empty key, which the reload later uses.
            equipment.AddNew();
            Guid key = equipment.EquipmentGUID.Value;
            Assert.NotEqual(Guid.Empty, key);
            equipment.FKManufacturer = manufacturer;
            equipment.EquipmentName = "Mixer";
            equipment.EquipmentID = 42;
            equipment.Approved = true;
            equipment.EquipmentCost1 = 1234.5m;
            equipment.CreatedOn = created;
            equipment.Image = new byte[] { 1, 2, 3 };
            equipment.Save();

            // A second, separate entity is used so the values can only have come from the
            // database, not from the object that saved them.
            Equipment loaded = new Equipment();
            loaded.es.Connection.Name = db;
            Assert.True(loaded.LoadByPrimaryKey(key));
            Assert.Equal(key, loaded.EquipmentGUID);
            Assert.Equal(manufacturer, loaded.FKManufacturer);
            Assert.Equal("Mixer", loaded.EquipmentName);
            Assert.Equal(42, loaded.EquipmentID);
            Assert.Equal(true, loaded.Approved);
            Assert.Equal(1234.5m, loaded.EquipmentCost1);
            Assert.Equal(created, loaded.CreatedOn);
            Assert.Equal(new byte[] { 1, 2, 3 }, loaded.Image);
            // Abbreviation was never set, so it reads back null while its str form gives an empty
            // string; str renders other columns as text too, 42 as "42".
            Assert.Null(loaded.Abbreviation);
            Assert.Equal("42", loaded.str.EquipmentID);
            Assert.Equal("Mixer", loaded.str.EquipmentName);
            Assert.Equal(string.Empty, loaded.str.Abbreviation);
        }

        /// <summary>A key that matches no row loads nothing.</summary>
        [Fact]
        public void UnknownKeyLoadsNothing()
        {
            Equipment equipment = new Equipment();
            equipment.es.Connection.Name = TestDatabase.Create("Equipment.sql");
            Assert.False(equipment.LoadByPrimaryKey(Guid.NewGuid()));
        }

        /// <summary>SetProperty parses text, drops a value of another type and rejects an unknown name.</summary>
        [Fact]
        public void SetPropertyByName()
        {
            Equipment equipment = new Equipment();
            // Text is parsed into the int column, so "7" becomes 7; a long of 8 is another type
            // and is ignored without an error, leaving 7.
            equipment.SetProperty("EquipmentID", "7");
            Assert.Equal(7, equipment.EquipmentID);
            equipment.SetProperty("EquipmentID", 8L);
            Assert.Equal(7, equipment.EquipmentID);
            // Assert.Throws matches the exact type, so this also checks that a plain Exception is
            // thrown, not a derived one.
            Exception e = Assert.Throws<Exception>(() => equipment.SetProperty("Nope", 1));
            Assert.Equal("SetProperty Error: 'Nope' not found", e.Message);
        }

        /// <summary>PropertyChanged is raised only when a value changes; FKManufacturer also names its relation.</summary>
        [Fact]
        public void PropertyChangedOnlyOnChange()
        {
            Equipment equipment = new Equipment();
            equipment.AddNew();
            List<string> changed = new List<string>();
            equipment.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            Guid manufacturer = Guid.NewGuid();
            // Each value is set twice and the equal second assignment raises nothing, so three
            // names are recorded, not six; setting FKManufacturer raises the relation's name
            // before the column's own.
            equipment.EquipmentName = "Mixer";
            equipment.EquipmentName = "Mixer";
            equipment.FKManufacturer = manufacturer;
            equipment.FKManufacturer = manufacturer;
            Assert.Equal(new[] { "EquipmentName", "UpToManufacturersByFKManufacturer", "FKManufacturer" }, changed);
        }
    }
}
