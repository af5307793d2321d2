/*
 * Drives the database drop-down by keeping a connection string and asking ClM_DatabaseManager for
 * that server's database list. It sets that list as the view's data source, with Name serving both
 * as display text and as edit value. SetConnectionString stores the string and reloads at once, so
 * later loads reuse it. SetSelectedDatabase makes sure a name is in the list before the view
 * selects it, and HasDatabases reports whether the current list has rows. The view is reached
 * through the base-class field, cast to I_DatabaseLoopUpEdit.
 */
using System;
using System.Linq;
using System.Reflection;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.DatabaseLookUpEdit.Interface;
using elmeTia.Controls.DatabaseLookUpEdit.Manager;
using elmeTia.Controls.DatabaseLookUpEdit.Model;

namespace elmeTia.Controls.DatabaseLookUpEdit.Presenter
{
    public class ClP_DatabaseLookUpEdit : ClP_BaseLookUp<Cl_DatabaseName>
    {
        private string vrcConnectionString = string.Empty;

        public ClP_DatabaseLookUpEdit(I_DatabaseLoopUpEdit vrpView) : base(vrpView)
        {
        }

        protected internal override PropertyInfo DisplayMember => GetProperty<string>(x => x.Name);

        public void SetConnectionString(string vrpConnectionString)
        {
            vrcConnectionString = vrpConnectionString;
            LoadDataSource();
        }

        /// <summary>
        /// Matching ignores case and surrounding spaces. Example: with 'Sales' listed, ' sales '
        /// selects 'Sales', the stored spelling, so the edit value equals a ValueMember exactly. An
        /// unlisted name is appended, and with no list yet a one-item list is created.
        /// </summary>
        internal void SetSelectedDatabase(string vrpDatabaseName)
        {
            if (View.DataSource != null)
            {
                if (!View.DataSource.Any(x => x.Name.Trim().ToLower() == vrpDatabaseName.Trim().ToLower()))
                {
                    View.DataSource.Add(new Cl_DatabaseName
                    {
                        Name = vrpDatabaseName
                    });
                }
                else
                {
                    vrpDatabaseName = View.DataSource.First(x => x.Name.Trim().ToLower() == vrpDatabaseName.Trim().ToLower()).Name;
                }
            }
            else
            {
                View.DataSource = new System.Collections.Generic.List<Cl_DatabaseName>()
                {
                    new Cl_DatabaseName
                    {
                        Name = vrpDatabaseName
                    }
                };
            }

            View.SelectDatabase(vrpDatabaseName);
        }

        public bool HasDatabases()
        {
            return View.DataSource?.Any() == true;
        }

        protected internal override string NullText => "<Bazy danych>";
        protected internal override PropertyInfo ValueMember => GetProperty<string>(x => x.Name);

        public override void LoadDataSource()
        {
            try
            {
                // Without a connection string the list is emptied and any selection cleared.
                if (vrcConnectionString != string.Empty)
                {
                    System.Collections.Generic.List<Cl_DatabaseName> vrvListDatabases = new ClM_DatabaseManager().LoadDatabaseList(vrcConnectionString).ToList();

                    View.DataSource = vrvListDatabases;
                }
                else
                {
                    View.DataSource = new System.Collections.Generic.List<Cl_DatabaseName>();
                    View.ClearValue();
                }
            }
            catch (Exception)
            {
                View.DataSource = new System.Collections.Generic.List<Cl_DatabaseName>();
                View.ClearValue();
                throw;
            }
        }

        protected I_DatabaseLoopUpEdit View => vrcView as I_DatabaseLoopUpEdit;
    }
}
