/*
 * Contract for enable and disable calls plus two base-form flags.
 */
namespace DRARIRA.VelsaNia.Controls.Common
{
	public interface IControl
	{
		bool DisableByBaseForm { get; set; }
		bool EnableByBaseForm { get; set; }

		void EnableYou();
		void DisableYou();
	}
}
