/*
 * Equipment is the concrete entity built on esEquipment, and it gives the base class the shared
 * EquipmentMetadata instance. It also creates its dynamic query on demand. esEquipmentQuery
 * carries the same metadata and exposes EquipmentGUID as a Guid-typed query item. EquipmentQuery
 * is the concrete query that Equipment creates and keeps.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public class Equipment : esEquipment
	{
		public Equipment()
		{
		}

		public Equipment(DataRow row) : base(row)
		{
		}

		#region IMetadata

		protected override IMetadata Meta
		{
			get { return EquipmentMetadata.Meta(); }
		}

		#endregion

		#region Query Logic
		/// <summary>
		/// Builds the EquipmentQuery and calls InitQuery only when none is cached yet. Later calls
		/// return that same object, so anything set on it carries over from one call to the next.
		/// </summary>
		protected override esEquipmentQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new EquipmentQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		private EquipmentQuery query;
		#endregion
	}



	[Serializable]
	public abstract class esEquipmentQuery : esDynamicQuery
	{
		#region IMetadata

		protected override IMetadata Meta
		{
			get { return EquipmentMetadata.Meta(); }
		}

		#endregion

		#region QueryItem Members

		public esQueryItem EquipmentGUID
		{
			get
			{
				// A new esQueryItem is created on every read, bound to this query and typed as
				// Guid.
				return new esQueryItem(this, EquipmentMetadata.ColumnNames.EquipmentGUID, esSystemType.Guid);
			}
		}

		#endregion
	}



	[Serializable]
	public class EquipmentQuery : esEquipmentQuery
	{
	}



	/// <summary>
	/// The manufacturer that esEquipment caches for FKManufacturer. Nothing here reads a member of
	/// it, so it holds none.
	/// </summary>
	[Serializable]
	public class Manufacturers
	{
	}
}
