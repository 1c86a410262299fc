/*
 * Collects room search conditions: each write-only property passes the assigned value, with a
 * fixed field-name string, to the inherited AddSearchparameter, so a filter holds only the fields
 * a caller assigns.
 */
using DRARIRA.VelsaNia.Common;
using System.Windows.Forms;


namespace DRARIRA.VelsaNia.Business
{
	public class RoomMobileFilter : GenericFieldnameValueSuchfilter
	{
		/// <summary>
		/// Nothing is set up here; a new filter starts with whatever state the base class gives it.
		/// </summary>
		public RoomMobileFilter() {}
		
		#region Properties
		public object RoomMobileID
		{
			set
			{
				AddSearchparameter("RoomMobileID", value);
			}
		}
		public object RoomID
		{
			set
			{
				AddSearchparameter("RoomID", value);
			}
		}
		public object LocationMobileID
		{
			set
			{
				AddSearchparameter("LocationMobileID", value);
			}
		}
		public object BuildingMobileID
		{
			set
			{
				AddSearchparameter("BuildingMobileID", value);
			}
		}
		public object FloorMobileID
		{
			set
			{
				AddSearchparameter("FloorMobileID", value);
			}
		}
		public object RoomTypeMobileID
		{
			set
			{
				AddSearchparameter("RoomTypeMobileID", value);
			}
		}
		public object RoomName
		{
			set
			{
				AddSearchparameter("RoomName", value);
			}
		}
		public object Description
		{
			set
			{
				AddSearchparameter("Description", value);
			}
		}
		public object IsNew
		{
			set
			{
				AddSearchparameter("IsNew", value);
			}
		}
		public object StatusID
		{
			set
			{
				AddSearchparameter("StatusID", value);
			}
		}

		#endregion
	}
}
