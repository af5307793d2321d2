/*
 * Builds the main tile navigation pane from the program menus and hands it to the main user
 * control getter. Each program menu becomes a categories container; these are sorted by program
 * name and empty ones are dropped. The first remaining program is shown, and with two or more a
 * left-aligned drop-down lets the user switch programs by clearing and refilling the pane's
 * categories. Fixed buttons for the main menu, configuration, settings and about are added, and
 * the last three call back into the getter. vrcProgramTileNavCategory is shared between building
 * and switching, so the drop-down caption follows the shown program.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using elmeTia.API.MainMenu;
using elmeTia.Controls.Properties;
using Image = System.Drawing.Image;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder
{
    public class Cl_CrmMainMenuBuilder : I_MainMenuBuilder
    {
        private readonly I_MainUserControlGetter vrcMainUserControlGetter;
        /// <summary>
        /// Stays null when fewer than two programs have categories; PutProgramNavPane checks for
        /// that before setting the caption.
        /// </summary>
        private TileNavCategory vrcProgramTileNavCategory;
        /// <summary>
        /// Colors for the drop-down category and the configuration button in their normal, hovered
        /// and selected states.
        /// </summary>
        private readonly Color vrcSecondColor = Color.FromArgb(159, 214, 1);
        private readonly Color vrcSecondColorHovered = Color.FromArgb(100, 200, 1);
        private readonly Color vrcSecondColorSelected = Color.FromArgb(90, 160, 1);

        public Cl_CrmMainMenuBuilder(I_MainUserControlGetter vrpMainUserControlGetter)
        {
            if (vrpMainUserControlGetter == null)
            {
                throw new ArgumentNullException("vrpMainUserControlGetter");
            }
            vrcMainUserControlGetter = vrpMainUserControlGetter;
            // The configuration button is shown by default; set CanCreateConfigureMenuButton to
            // false before CreateMainMenu to leave it out.
            CanCreateConfigureMenuButton = true;
        }

        public void CreateMainMenu(IEnumerable<I_ProgramMenu> vrpProgramsMenus)
        {
            var vrlTileNavPane = CreateTitleNavPane();
            // When the pane is disposed, every program menu that implements IDisposable is
            // disposed with it, so from here the pane owns the menus.
            vrlTileNavPane.Disposed += (vrpSender, vrpArgs) => { foreach (var vrlDisposable in vrpProgramsMenus.OfType<IDisposable>()) { vrlDisposable.Dispose(); } };

            // ToList runs the lazy CreateProgramCategories once; without it, the Any, Count and
            // First calls below would each re-enumerate the sequence and build new menu
            // containers.
            var vrlProgramCategories = CreateProgramCategories(vrpProgramsMenus).ToList();
            // Buttons are added in this order: program drop-down, main menu, configuration,
            // settings, about.
            CreateProgramsButton(vrlTileNavPane, vrlProgramCategories);
            CreateMainManuNavButton(vrlTileNavPane);
            CreateConfigureMenuButton(vrlTileNavPane);
            CreateAdministrationButton(vrlTileNavPane);
            CreateAboutProgramButton(vrlTileNavPane);
            PlaceNavPane(vrlTileNavPane);
            // The first program by name is the one PutProgramNavPane already showed, so its
            // default element is activated; when no program has categories, nothing is activated.
            if (vrlProgramCategories.Any())
            {
                vrlProgramCategories.First().SetDefaultActiveElement(vrlTileNavPane);
            }
        }

        /// <summary>
        /// Lazily yields one container per program menu in ProgramName order and skips any whose
        /// container holds no categories. Example: menus B, A, C where A has no categories yield B,
        /// then C.
        /// </summary>
        private IEnumerable<Cl_CrmProgramCategoriesContainer> CreateProgramCategories(IEnumerable<I_ProgramMenu> vrpProgramsMenus)
        {
            var vrlCrmProgramMenuCreator = new Cl_CrmProgramMenuCreator(vrcMainUserControlGetter);
            foreach (var vrlProgramMenu in vrpProgramsMenus.OrderBy(o => o.ProgramName))
            {
                var vrlProgramCategoriesContainer = vrlCrmProgramMenuCreator.CreateProgramMenu(vrlProgramMenu);
                if (vrlProgramCategoriesContainer.CategoriesContainers.Any())
                {
                    yield return vrlProgramCategoriesContainer;
                }
            }
        }

        /// <summary>
        /// With one program only its categories are shown; with two or more, the drop-down is added
        /// first and then the first program is shown. An empty sequence adds nothing.
        /// </summary>
        private void CreateProgramsButton(TileNavPane vrpNavPane, IEnumerable<Cl_CrmProgramCategoriesContainer> vrpProgramCategories)
        {
            if (vrpProgramCategories.Any())
            {
                if (vrpProgramCategories.Count() > 1)
                {
                    CreateTileNavCategory(vrpNavPane, vrpProgramCategories);
                }
                PutProgramNavPane(vrpNavPane, vrpProgramCategories.First());
            }
        }

        private void CreateTileNavCategory(TileNavPane vrpNavPane, IEnumerable<Cl_CrmProgramCategoriesContainer> vrpProgramCategories)
        {
            // Kept in a field so the click handlers and PutProgramNavPane can reach it later.
            vrcProgramTileNavCategory = new TileNavCategory();

            vrcProgramTileNavCategory.Alignment = NavButtonAlignment.Left;
            vrcProgramTileNavCategory.Appearance.BackColor = vrcSecondColor;
            // Each state's font is rebuilt 4 points larger and bold; the hovered and selected
            // fonts take their family from the normal font set here.
            vrcProgramTileNavCategory.Appearance.Font = new Font(vrcProgramTileNavCategory.Appearance.Font.FontFamily, vrcProgramTileNavCategory.Appearance.Font.Size + 4, FontStyle.Bold);
            vrcProgramTileNavCategory.AppearanceHovered.Font = new Font(vrcProgramTileNavCategory.Appearance.Font.FontFamily, vrcProgramTileNavCategory.AppearanceHovered.Font.Size + 4, FontStyle.Bold);
            vrcProgramTileNavCategory.AppearanceSelected.Font = new Font(vrcProgramTileNavCategory.Appearance.Font.FontFamily, vrcProgramTileNavCategory.AppearanceSelected.Font.Size + 4, FontStyle.Bold);
            vrcProgramTileNavCategory.AppearanceHovered.BackColor = vrcSecondColorHovered;
            vrcProgramTileNavCategory.AppearanceSelected.BackColor = vrcSecondColor;
            vrcProgramTileNavCategory.AppearanceSelected.ForeColor = Color.White;

            foreach (var vrlProgramCategory in vrpProgramCategories)
            {
                var vrlSetter = new Cl_CrmTilePropertiesSetter();
                var vrlNavElement = vrlSetter.CreateStandardTileNavElement(vrlProgramCategory.ProgramMenu.ProgramName);                
                // The handler captures this per-iteration copy, so each tile switches to the
                // program it was created for.
                var vrlCategory = vrlProgramCategory;
                vrlNavElement.ElementClick += (vrpSender, vrpArgs) =>
                                        {
                                            // Clearing first removes the previous program's
                                            // categories, so the pane shows only the chosen
                                            // program's.
                                            vrpNavPane.Categories.Clear();
                                            PutProgramNavPane(vrpNavPane, vrlCategory);
                                            // Closes the drop-down once the switch is done.
                                            vrcProgramTileNavCategory.TileNavPane.HideDropDownWindow();                                            
                                        };

                vrcProgramTileNavCategory.Items.Add(vrlNavElement);
            }
            vrpNavPane.Buttons.Add(vrcProgramTileNavCategory);
        }

        /// <summary>
        /// Adds the program's categories to the pane and sets the drop-down caption to the program
        /// name when the drop-down exists. It then subscribes a handler that offers each newly
        /// selected element to every category container of this program through PlaceControl.
        /// </summary>
        private void PutProgramNavPane(TileNavPane vrpNavPane, Cl_CrmProgramCategoriesContainer vrpCrmProgramCategories)
        {
            foreach (var vrlCategoryContainer in vrpCrmProgramCategories.CategoriesContainers)
            {
                vrpNavPane.Categories.Add(vrlCategoryContainer.TileNavCategory);
            }
            if (vrcProgramTileNavCategory != null)
            {
                vrcProgramTileNavCategory.Caption = vrpCrmProgramCategories.ProgramMenu.ProgramName;
            }
            vrpNavPane.SelectedElementChanged += (vrpSender, vrpArgs) =>
            {
                var vrlNavElement = vrpArgs.Element;
                foreach (var vrlCategoryContainer in vrpCrmProgramCategories.CategoriesContainers)
                {
                    vrlCategoryContainer.PlaceControl(vrlNavElement);
                }
            };
        }

        private TileNavPane CreateTitleNavPane()
        {
            var vrlTileNavPane = new TileNavPane
            {
                Dock = DockStyle.Top,
                ContinuousNavigation = true
            };
            return vrlTileNavPane;
        }

        private void CreateMainManuNavButton(TileNavPane vrpNavPane)
        {
            var vrlMainMenuNavButton = new NavButton { IsMain = true };
            vrlMainMenuNavButton.Caption = "Menu główne";
            vrpNavPane.Buttons.Add(vrlMainMenuNavButton);
        }

        private void CreateAboutProgramButton(TileNavPane vrpNavPane)
        {
            var vrlNavButtonAbout = new NavButton();
            vrlNavButtonAbout.Alignment = NavButtonAlignment.Right;
            var vrlSuperTip = new SuperToolTip();
            var vrlSetup = new SuperToolTipSetupArgs();
            vrlSetup.Contents.Text = "O programie";
            vrlSuperTip.Setup(vrlSetup);
            vrlNavButtonAbout.SuperTip = vrlSuperTip;
            vrlNavButtonAbout.Glyph = Resources.info_32;
            vrlNavButtonAbout.ElementClick += vrlNavButtonAbout_ElementClick;
            vrlNavButtonAbout.AppearanceSelected.BackColor = vrcSecondColorSelected;
            vrpNavPane.Buttons.Add(vrlNavButtonAbout);
        }

        private void CreateAdministrationButton(TileNavPane vrpNavPane)
        {
            var vrlNavButtonAdministration = new NavButton();
            vrlNavButtonAdministration.Alignment = NavButtonAlignment.Right;
            var vrlSuperTip = new SuperToolTip();
            var vrlSetup = new SuperToolTipSetupArgs();
            vrlSetup.Contents.Text = "Ustawienia";
            vrlSuperTip.Setup(vrlSetup);
            vrlNavButtonAdministration.SuperTip = vrlSuperTip;

            vrlNavButtonAdministration.ElementClick += vrlNavButtonAdministration_ElementClick;
            vrlNavButtonAdministration.Glyph = Resources.gear;
            vrlNavButtonAdministration.AppearanceSelected.BackColor = vrcSecondColorSelected;
            vrpNavPane.Buttons.Add(vrlNavButtonAdministration);
        }

        private void CreateConfigureMenuButton(TileNavPane vrpNavPane)
        {
            // Skipped entirely when CanCreateConfigureMenuButton is false, so no configuration
            // entry reaches the getter.
            if (CanCreateConfigureMenuButton)
            {
                var vrlNavButtonCreateMenu = new NavButton();
                vrlNavButtonCreateMenu.Alignment = NavButtonAlignment.Right;
                var vrlSuperTip = new SuperToolTip();
                var vrlSetup = new SuperToolTipSetupArgs();
                vrlSetup.Contents.Text = "Konfiguracja";
                vrlSuperTip.Setup(vrlSetup);
                vrlNavButtonCreateMenu.SuperTip = vrlSuperTip;

                vrlNavButtonCreateMenu.Glyph = Resources.brush_32;
                vrlNavButtonCreateMenu.ElementClick += vrlNavButtonCreateMenu_ElementClick;
                vrlNavButtonCreateMenu.Appearance.BackColor = vrcSecondColor;
                vrlNavButtonCreateMenu.AppearanceHovered.BackColor = vrcSecondColorHovered;
                vrlNavButtonCreateMenu.AppearanceSelected.BackColor = vrcSecondColorSelected;
                vrlNavButtonCreateMenu.AppearanceSelected.ForeColor = Color.White;
                vrpNavPane.Buttons.Add(vrlNavButtonCreateMenu);
            }

        }

        /// <summary>
        /// The three click handlers only delegate to the getter's ShowConfiguration,
        /// ShowAdministration and ShowAboutProgram.
        /// </summary>
        private void vrlNavButtonCreateMenu_ElementClick(object sender, NavElementEventArgs e)
        {
            vrcMainUserControlGetter.ShowConfiguration();
        }

        private void vrlNavButtonAdministration_ElementClick(object sender, NavElementEventArgs e)
        {
            vrcMainUserControlGetter.ShowAdministration();
        }

        private void vrlNavButtonAbout_ElementClick(object sender, NavElementEventArgs e)
        {
            vrcMainUserControlGetter.ShowAboutProgram();
        }

        /// <summary>
        /// Hands the finished pane to the getter through SetMainMenu; CreateMainMenu sets the
        /// default element only after this step.
        /// </summary>
        private void PlaceNavPane(TileNavPane vrpNavPane)
        {
            vrcMainUserControlGetter.SetMainMenu(vrpNavPane);
        }

        public bool CanCreateConfigureMenuButton { get; set; }
    }
}
