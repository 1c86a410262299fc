/*
 * Contract for controls that bind data on request and end edits.
 */
namespace DRARIRA.VelsaNia.Controls.Common
{
	public interface IBindableControl
	{
        void BindData();
        void EndCurrentEdit();
		string BindingRow { get; set; }
        string DataMember { get; set;}
	}
}
