/*
 * Presenter for a lookup editor whose items are integer-keyed string pairs: the string Value is
 * shown and listed in one column, and the int Key is what the editor stores as its value.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using System.Collections.Generic;
using System.Reflection;

namespace elmeTia.Controls.DictionaryEnumLookUpEdit.Presenter
{
	public class ClP_DictionaryEnumLookUpEdit : ClP_BaseLookUp<KeyValuePair<int, string>>
	{
		public ClP_DictionaryEnumLookUpEdit(I_BaseList<KeyValuePair<int, string>> vrpView) : base(vrpView)
		{
			AddColumn(this.GetProperty<string>(p => p.Value), "Typ");
		}

		/// <summary>
		/// Left empty, so this presenter fetches no items of its own.
		/// </summary>
		public override void LoadDataSource()
		{
		}

		protected internal override PropertyInfo DisplayMember => this.GetProperty<string>(p => p.Value);

		protected internal override PropertyInfo ValueMember => this.GetProperty<int>(p => p.Key);

		protected internal override string NullText => "Wybierz typ";
	}
}
