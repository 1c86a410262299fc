/*
 * Collects report search conditions: each write-only property hands the assigned value, paired
 * with a fixed field-name string, to the inherited AddSearchparameter, so a caller builds a filter
 * by setting only the fields it wants to restrict.
 */
using System.Windows.Forms;
using DRARIRA.VelsaNia.Common;


namespace DRARIRA.VelsaNia.Business
{
	public class REPORT_Filter : GenericFieldnameValueSuchfilter
	{
		/// <summary>
		/// The string literal, not the property name, is what reaches AddSearchparameter, so
		/// renaming a property leaves the searched field unchanged.
		/// </summary>
		public object DeviceDataMobileID
		{
			set
			{
				AddSearchparameter("DeviceDataMobileID", value);
			}
		}
		public object CategoryNo
		{
			set
			{
				AddSearchparameter("CategoryNo", value);
			}
		}
		public object BuildingName
		{
			set
			{
				AddSearchparameter("BuildingName", value);
			}
		}
		public object FloorName
		{
			set
			{
				AddSearchparameter("FloorName", value);
			}
		}
		public object RoomName
		{
			set
			{
				AddSearchparameter("RoomName", value);
			}
		}
		public object RoomMobileID
		{
			set
			{
				AddSearchparameter("RoomMobileID", value);
			}
		}
		public object IsCounted
		{
			set
			{
				AddSearchparameter("IsCounted", value);
			}
		}
		public object IsNew
		{
			set
			{
				AddSearchparameter("IsNew", value);
			}
		}
	
		public object EmployeeName
		{
			set
			{
				AddSearchparameter("EmployeeName", value);
			}
		}
		public object TypeName
		{
			set
			{
				AddSearchparameter("TypeName", value);
			}
		}

		public REPORT_Filter()
		{
		
		}
	}
}
