/*
 * Toolbox-visible lookup editor over integer-keyed string pairs; it only hands its base editor the
 * matching presenter, passing itself in as that presenter's view.
 */
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Controls.DictionaryEnumLookUpEdit.Presenter;
using System.Collections.Generic;
using System.ComponentModel;

namespace elmeTia.Controls.DictionaryEnumLookUpEdit.View
{
	[ToolboxItem(true)]
	public class Cl_DictionaryEnumLookUpEdit : Cl_BaseLookUpEdit<KeyValuePair<int, string>>
	{
		protected override ClP_BaseLookUp<KeyValuePair<int, string>> CreatePresenter()
		{
			return new ClP_DictionaryEnumLookUpEdit(this);
		}
	}
}
