using Shipping.Application.Shared.Courier.Enumeration;
using System.Windows.Forms;
using System;

namespace Shipping.Administration
{
    public partial class Frm_Administration
    {
        #region Methods: InitializeComponent_Part5

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();

            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.frintDocumentShipmentField.Properties).NullText = "Wybierz pole";
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.frintDocumentShipmentField.Properties).ValueMember = "xv_obid";
            this.frintDocumentShipmentField.Size = new System.Drawing.Size(114, 20);
            this.frintDocumentShipmentField.TabIndex = 4;
            this.frintDocumentShipmentField.EditValueChanged += new System.EventHandler(this.frintDocumentShipmentField_EditValueChanged);

            // 
            // vriDocumentShipmentInformation
            // 
            this.vriDocumentShipmentInformation.BackColor = System.Drawing.Color.Transparent;
            this.vriDocumentShipmentInformation.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriDocumentShipmentInformation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriDocumentShipmentInformation.InfoText = resources.GetString("vriDocumentShipmentInformation.InfoText");
            this.vriDocumentShipmentInformation.InfoTitle = "Zapis informacji o przesyłce na dokumencie";
            this.vriDocumentShipmentInformation.Location = new System.Drawing.Point(263, 3);
            this.vriDocumentShipmentInformation.Margin = new System.Windows.Forms.Padding(4);
            this.vriDocumentShipmentInformation.Name = "vriDocumentShipmentInformation";
            this.vriDocumentShipmentInformation.Size = new System.Drawing.Size(16, 16);
            this.vriDocumentShipmentInformation.TabIndex = 0;
            this.vriDocumentShipmentInformation.TabStop = false;

            // 
            // frbitDocumentShipmentInformation
            // 
            this.frbitDocumentShipmentInformation.Location = new System.Drawing.Point(17, 30);
            this.frbitDocumentShipmentInformation.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.frbitDocumentShipmentInformation.Name = "frbitDocumentShipmentInformation";
            this.frbitDocumentShipmentInformation.Properties.Caption =
                "Zapis informacji o przesyłce na dokumencie";
            this.frbitDocumentShipmentInformation.Size = new System.Drawing.Size(230, 20);
            this.frbitDocumentShipmentInformation.TabIndex = 1;
            this.frbitDocumentShipmentInformation.CheckedChanged +=
                new System.EventHandler(this.frbitDocumentShipmentInformation_CheckedChanged);

            // 
            // grcCalculateCodValue
            // 
            this.grcCalculateCodValue.Controls.Add(this.frInfoCalculateCod);
            this.grcCalculateCodValue.Controls.Add(this.frbitWarnIfDocumentsHaveServices);
            this.grcCalculateCodValue.Controls.Add(this.frbitWarnIfNotAllPositionsInParcels);
            this.grcCalculateCodValue.Controls.Add(this.frbitCalculateCodValueByDocumentValue);
            this.grcCalculateCodValue.Location = new System.Drawing.Point(4, 442);
            this.grcCalculateCodValue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.grcCalculateCodValue.Name = "grcCalculateCodValue";
            this.grcCalculateCodValue.Size = new System.Drawing.Size(512, 120);
            this.grcCalculateCodValue.TabIndex = 3;
            this.grcCalculateCodValue.Text = "Obliczanie pobrań";

            // 
            // frInfoCalculateCod
            // 
            this.frInfoCalculateCod.BackColor = System.Drawing.Color.Transparent;
            this.frInfoCalculateCod.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.frInfoCalculateCod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frInfoCalculateCod.InfoText = resources.GetString("frInfoCalculateCod.InfoText");
            this.frInfoCalculateCod.InfoTitle = "Przeliczanie pobrania";
            this.frInfoCalculateCod.Location = new System.Drawing.Point(302, 32);
            this.frInfoCalculateCod.Margin = new System.Windows.Forms.Padding(4);
            this.frInfoCalculateCod.Name = "frInfoCalculateCod";
            this.frInfoCalculateCod.Size = new System.Drawing.Size(16, 16);
            this.frInfoCalculateCod.TabIndex = 1;
            this.frInfoCalculateCod.TabStop = false;

            // 
            // frbitWarnIfDocumentsHaveServices
            // 
            this.frbitWarnIfDocumentsHaveServices.Location = new System.Drawing.Point(37, 91);
            this.frbitWarnIfDocumentsHaveServices.Name = "frbitWarnIfDocumentsHaveServices";
            this.frbitWarnIfDocumentsHaveServices.Properties.Caption = "Ostrzegaj jeżeli na dokumentach są usługi";
            this.frbitWarnIfDocumentsHaveServices.Size = new System.Drawing.Size(228, 20);
            this.frbitWarnIfDocumentsHaveServices.TabIndex = 3;
            this.frbitWarnIfDocumentsHaveServices.CheckedChanged +=
                new System.EventHandler(this.frbitWarnIfDocumentsHaveServices_CheckedChanged);
            // 
            // frbitWarnIfNotAllPositionsInParcels
            // 
            this.frbitWarnIfNotAllPositionsInParcels.Enabled = false;
            this.frbitWarnIfNotAllPositionsInParcels.Location = new System.Drawing.Point(37, 61);
            this.frbitWarnIfNotAllPositionsInParcels.Name = "frbitWarnIfNotAllPositionsInParcels";
            this.frbitWarnIfNotAllPositionsInParcels.Properties.Caption = "Ostrzegaj jeżeli nie wszystkie pozycje są przypisane do przesyłki";
            this.frbitWarnIfNotAllPositionsInParcels.Size = new System.Drawing.Size(338, 20);
            this.frbitWarnIfNotAllPositionsInParcels.TabIndex = 2;

            // 
            // frbitCalculateCodValueByDocumentValue
            // 
            this.frbitCalculateCodValueByDocumentValue.Location = new System.Drawing.Point(17, 31);
            this.frbitCalculateCodValueByDocumentValue.Name = "frbitCalculateCodValueByDocumentValue";
            this.frbitCalculateCodValueByDocumentValue.Properties.Caption = "Obliczaj pobranie na podstawie wartości dokumentów";
            this.frbitCalculateCodValueByDocumentValue.Size = new System.Drawing.Size(279, 20);
            this.frbitCalculateCodValueByDocumentValue.TabIndex = 0;
            this.frbitCalculateCodValueByDocumentValue.CheckedChanged += new System.EventHandler(
                this.frbitCalculateCodValueByDocumentValue_CheckedChanged);

            // 
            // groupControl25
            // 
            this.groupControl25.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                System.Windows.Forms.AnchorStyles.Right;
            this.groupControl25.Controls.Add(this.cl_InfoIcon7);
            this.groupControl25.Controls.Add(this.frintDocumentGridDefaultAction);
            this.groupControl25.Controls.Add(this.labelControl54);
            this.groupControl25.Location = new System.Drawing.Point(4, 378);
            this.groupControl25.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupControl25.Name = "groupControl25";
            this.groupControl25.Size = new System.Drawing.Size(512, 60);
            this.groupControl25.TabIndex = 2;
            this.groupControl25.Text = "Lista dokumentów";

            // 
            // cl_InfoIcon7
            // 
            this.cl_InfoIcon7.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon7.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon7.InfoText =
                "Umożliwia wybór domyślnej akcji po podwójnym kliknięciu na dokumencie.\r\n\r\n";
            this.cl_InfoIcon7.InfoTitle = "Domyślna akcja na gridzie z dokumentami";
            this.cl_InfoIcon7.Location = new System.Drawing.Point(123, 2);
            this.cl_InfoIcon7.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon7.Name = "cl_InfoIcon7";
            this.cl_InfoIcon7.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon7.TabIndex = 0;
            this.cl_InfoIcon7.TabStop = false;
            // 
            // frintDocumentGridDefaultAction
            // 
            this.frintDocumentGridDefaultAction.EditValue = "Dodanie przesyłki - wersja standardowa";
            this.frintDocumentGridDefaultAction.Location = new System.Drawing.Point(196, 30);
            this.frintDocumentGridDefaultAction.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.frintDocumentGridDefaultAction.Name = "frintDocumentGridDefaultAction";
            this.frintDocumentGridDefaultAction.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.frintDocumentGridDefaultAction.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            this.frintDocumentGridDefaultAction.Properties.Items.AddRange(
                new object[]
                {
                    "Dodanie przesyłki - wersja standardowa",
                    "Dodanie przesyłki - wersja uproszczona",
                    "Dodanie przesyłki - na podstawie szablonu",
                    "Dodanie przesyłki - na podstawie szablonu (uproszczona)"
                });
            this.frintDocumentGridDefaultAction.Properties.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frintDocumentGridDefaultAction.Size = new System.Drawing.Size(273, 20);
            this.frintDocumentGridDefaultAction.TabIndex = 2;

            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(20, 33);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(170, 13);
            this.labelControl54.TabIndex = 1;
            this.labelControl54.Text = "Grid dokumentów - domyślna akcja:";

            // 
            // tabFlags
            // 
            this.tabFlags.Controls.Add(this.gpcDocumentFlag);
            this.tabFlags.Margin = new System.Windows.Forms.Padding(0);
            this.tabFlags.Name = "tabFlags";
            this.tabFlags.Padding = new System.Windows.Forms.Padding(4);
            this.tabFlags.Size = new System.Drawing.Size(520, 578);
            this.tabFlags.Text = "Flagi";

            // 
            // gpcDocumentFlag
            // 
            this.gpcDocumentFlag.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                System.Windows.Forms.AnchorStyles.Right;
            this.gpcDocumentFlag.Controls.Add(this.frintShipmentFlagOnMM);
            this.gpcDocumentFlag.Controls.Add(this.labelControl17);
            this.gpcDocumentFlag.Controls.Add(this.frbitSetShipmentFlagOnSO);
            this.gpcDocumentFlag.Controls.Add(this.vriDocumentFlag);
            this.gpcDocumentFlag.Controls.Add(this.frintShipmentFlagOnBoS);
            this.gpcDocumentFlag.Controls.Add(this.frintShipmentFlagOnWS);
            this.gpcDocumentFlag.Controls.Add(this.frintShipmentFlagOnSO);
            this.gpcDocumentFlag.Controls.Add(this.frintShipmentFlagOnSI);
            this.gpcDocumentFlag.Controls.Add(this.labelControl123);
            this.gpcDocumentFlag.Controls.Add(this.labelControl124);
            this.gpcDocumentFlag.Controls.Add(this.labelControl125);
            this.gpcDocumentFlag.Controls.Add(this.labelControl126);
            this.gpcDocumentFlag.Controls.Add(this.frbitDocumentFlag);
            this.gpcDocumentFlag.Location = new System.Drawing.Point(4, 4);
            this.gpcDocumentFlag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.gpcDocumentFlag.Name = "gpcDocumentFlag";
            this.gpcDocumentFlag.Size = new System.Drawing.Size(512, 241);
            this.gpcDocumentFlag.TabIndex = 0;
            this.gpcDocumentFlag.Text = "Flagi";

            // 
            // frintShipmentFlagOnMM
            // 
            this.frintShipmentFlagOnMM.Enabled = false;
            this.frintShipmentFlagOnMM.FlagGroup =
                elmeTia.Dictionary.Flags.Utilities.E_FlagGroups.MovementDocument;
            this.frintShipmentFlagOnMM.Location = new System.Drawing.Point(110, 210);
            this.frintShipmentFlagOnMM.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frintShipmentFlagOnMM.Name = "frintShipmentFlagOnMM";
            this.frintShipmentFlagOnMM.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybraną flagę", -1, true, true,
                        false, editorButtonImageOptions1,
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1,
                        serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4,
                        "Usuń wybraną flagę", null, null, DevExpress.Utils.ToolTipAnchor.Default)
                });
            this.frintShipmentFlagOnMM.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Nazwa", 37,
                        DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near,
                        DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
                });
            this.frintShipmentFlagOnMM.Properties.DisplayMember = "Title";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.frintShipmentFlagOnMM.Properties).NullText =
                "Wybierz flagę";
            this.frintShipmentFlagOnMM.Properties.ValueMember = "Id";
            this.frintShipmentFlagOnMM.Size = new System.Drawing.Size(170, 20);
            this.frintShipmentFlagOnMM.TabIndex = 12;
            this.frintShipmentFlagOnMM.ToolTip = "Nazwa flagi";
            this.frintShipmentFlagOnMM.ButtonPressed +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);

            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(40, 213);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 13);
            this.labelControl17.TabIndex = 11;
            this.labelControl17.Text = "Flaga na MM:";

            // 
            // frbitSetShipmentFlagOnSO
            // 
            this.frbitSetShipmentFlagOnSO.Enabled = false;
            this.frbitSetShipmentFlagOnSO.Location = new System.Drawing.Point(57, 121);
            this.frbitSetShipmentFlagOnSO.Name = "frbitSetShipmentFlagOnSO";
            this.frbitSetShipmentFlagOnSO.Properties.Caption =
                "Ustaw flagę  jeżeli dokument jest tworzony na podstawie ZK";
            this.frbitSetShipmentFlagOnSO.Size = new System.Drawing.Size(318, 20);
            this.frbitSetShipmentFlagOnSO.TabIndex = 6;

            // 
            // vriDocumentFlag
            // 
            this.vriDocumentFlag.BackColor = System.Drawing.Color.Transparent;
            this.vriDocumentFlag.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.vriDocumentFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.vriDocumentFlag.InfoText =
                "Umożliwia automatyczne przypisanie flagi informującej o statusie przesyłki do dokumentu.";
            this.vriDocumentFlag.InfoTitle = "Zapis statusu przesyłki na dokumencie";
            this.vriDocumentFlag.Location = new System.Drawing.Point(42, 3);
            this.vriDocumentFlag.Margin = new System.Windows.Forms.Padding(4);
            this.vriDocumentFlag.Name = "vriDocumentFlag";
            this.vriDocumentFlag.Size = new System.Drawing.Size(16, 16);
            this.vriDocumentFlag.TabIndex = 0;
            this.vriDocumentFlag.TabStop = false;

            // 
            // frintShipmentFlagOnBoS
            // 
            this.frintShipmentFlagOnBoS.Enabled = false;
            this.frintShipmentFlagOnBoS.FlagGroup =
                elmeTia.Dictionary.Flags.Utilities.E_FlagGroups.StocktakingDocument;
            this.frintShipmentFlagOnBoS.Location = new System.Drawing.Point(110, 180);
            this.frintShipmentFlagOnBoS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.frintShipmentFlagOnBoS.Name = "frintShipmentFlagOnBoS";
            this.frintShipmentFlagOnBoS.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybraną flagę", -1, true, true,
                        false, editorButtonImageOptions2,
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5,
                        serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8,
                        "Usuń wybraną flagę", null, null, DevExpress.Utils.ToolTipAnchor.Default)
                });
            this.frintShipmentFlagOnBoS.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Nazwa", 37,
                        DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near,
                        DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
                });
            this.frintShipmentFlagOnBoS.Properties.DisplayMember = "Title";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.frintShipmentFlagOnBoS.Properties).NullText =
                "Wybierz flagę";
            this.frintShipmentFlagOnBoS.Properties.ValueMember = "Id";
            this.frintShipmentFlagOnBoS.Size = new System.Drawing.Size(170, 20);
            this.frintShipmentFlagOnBoS.TabIndex = 10;
            this.frintShipmentFlagOnBoS.ToolTip = "Nazwa flagi";
            this.frintShipmentFlagOnBoS.ButtonPressed +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);

            // 
            // frintShipmentFlagOnWS
            // 
            this.frintShipmentFlagOnWS.Enabled = false;
            this.frintShipmentFlagOnWS.FlagGroup =
                elmeTia.Dictionary.Flags.Utilities.E_FlagGroups.MovementDocument;
            this.frintShipmentFlagOnWS.Location = new System.Drawing.Point(110, 150);
            this.frintShipmentFlagOnWS.Name = "frintShipmentFlagOnWS";
            this.frintShipmentFlagOnWS.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybraną flagę", -1, true, true,
                        false, editorButtonImageOptions3,
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9,
                        serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12,
                        "Usuń wybraną flagę", null, null, DevExpress.Utils.ToolTipAnchor.Default)
                });
            this.frintShipmentFlagOnWS.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Nazwa", 37,
                        DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near,
                        DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
                });
            this.frintShipmentFlagOnWS.Properties.DisplayMember = "Title";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.frintShipmentFlagOnWS.Properties).NullText =
                "Wybierz flagę";
            this.frintShipmentFlagOnWS.Properties.ValueMember = "Id";
            this.frintShipmentFlagOnWS.Size = new System.Drawing.Size(170, 20);
            this.frintShipmentFlagOnWS.TabIndex = 8;
            this.frintShipmentFlagOnWS.ToolTip = "Nazwa flagi";
            this.frintShipmentFlagOnWS.ButtonPressed +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);

            // 
            // frintShipmentFlagOnSO
            // 
            this.frintShipmentFlagOnSO.Enabled = false;
            this.frintShipmentFlagOnSO.FlagGroup = elmeTia.Dictionary.Flags.Utilities.E_FlagGroups.OrderDocument;
            this.frintShipmentFlagOnSO.Location = new System.Drawing.Point(110, 90);
            this.frintShipmentFlagOnSO.Name = "frintShipmentFlagOnSO";
            this.frintShipmentFlagOnSO.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybraną flagę", -1, true, true,
                        false, editorButtonImageOptions4,
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13,
                        serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16,
                        "Usuń wybraną flagę", null, null, DevExpress.Utils.ToolTipAnchor.Default)
                });
            this.frintShipmentFlagOnSO.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Nazwa", 37,
                        DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near,
                        DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
                });
            this.frintShipmentFlagOnSO.Properties.DisplayMember = "Title";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.frintShipmentFlagOnSO.Properties).NullText =
                "Wybierz flagę";
            this.frintShipmentFlagOnSO.Properties.ValueMember = "Id";
            this.frintShipmentFlagOnSO.Size = new System.Drawing.Size(170, 20);
            this.frintShipmentFlagOnSO.TabIndex = 5;
            this.frintShipmentFlagOnSO.ToolTip = "Nazwa flagi";
            this.frintShipmentFlagOnSO.ButtonPressed +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintShipmentFlagOnSO_ButtonPressed);
            this.frintShipmentFlagOnSO.EditValueChanged +=
                new System.EventHandler(this.frintShipmentFlagOnSO_EditValueChanged);

            // 
            // frintShipmentFlagOnSI
            // 
            this.frintShipmentFlagOnSI.Enabled = false;
            this.frintShipmentFlagOnSI.FlagGroup = elmeTia.Dictionary.Flags.Utilities.E_FlagGroups.InvoiceDocument;
            this.frintShipmentFlagOnSI.Location = new System.Drawing.Point(110, 60);
            this.frintShipmentFlagOnSI.Name = "frintShipmentFlagOnSI";
            this.frintShipmentFlagOnSI.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń wybraną flagę", -1, true, true,
                        false, editorButtonImageOptions5,
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17,
                        serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20,
                        "Usuń wybraną flagę", null, null, DevExpress.Utils.ToolTipAnchor.Default)
                });
            this.frintShipmentFlagOnSI.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Nazwa", 37,
                        DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near,
                        DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
                });
            this.frintShipmentFlagOnSI.Properties.DisplayMember = "Title";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.frintShipmentFlagOnSI.Properties).NullText =
                "Wybierz flagę";
            this.frintShipmentFlagOnSI.Properties.ValueMember = "Id";
            this.frintShipmentFlagOnSI.Size = new System.Drawing.Size(170, 20);
            this.frintShipmentFlagOnSI.TabIndex = 3;
            this.frintShipmentFlagOnSI.ToolTip = "Nazwa flagi";
            this.frintShipmentFlagOnSI.ButtonPressed +=
                new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookUpEditDeleteEditValue);

            // 
            // labelControl123
            // 
            this.labelControl123.Location = new System.Drawing.Point(40, 183);
            this.labelControl123.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(61, 13);
            this.labelControl123.TabIndex = 9;
            this.labelControl123.Text = "Flaga na PA:";

            // 
            // labelControl124
            // 
            this.labelControl124.Location = new System.Drawing.Point(40, 153);
            this.labelControl124.Name = "labelControl124";
            this.labelControl124.Size = new System.Drawing.Size(64, 13);
            this.labelControl124.TabIndex = 7;
            this.labelControl124.Text = "Flaga na WZ:";

            // 
            // labelControl125
            // 
            this.labelControl125.Location = new System.Drawing.Point(40, 93);
            this.labelControl125.Name = "labelControl125";
            this.labelControl125.Size = new System.Drawing.Size(60, 13);
            this.labelControl125.TabIndex = 4;
            this.labelControl125.Text = "Flaga na ZK:";

            // 
            // labelControl126
            // 
            this.labelControl126.Location = new System.Drawing.Point(40, 63);
            this.labelControl126.Name = "labelControl126";
            this.labelControl126.Size = new System.Drawing.Size(60, 13);
            this.labelControl126.TabIndex = 2;
            this.labelControl126.Text = "Flaga na FS:";
            // 
            // frbitDocumentFlag
            // 
            this.frbitDocumentFlag.Location = new System.Drawing.Point(17, 31);
            this.frbitDocumentFlag.Name = "frbitDocumentFlag";
            this.frbitDocumentFlag.Properties.Caption = "Ustaw flagę na dokumencie po awizacji przesyłki";
            this.frbitDocumentFlag.Size = new System.Drawing.Size(272, 20);
            this.frbitDocumentFlag.TabIndex = 1;
            this.frbitDocumentFlag.CheckedChanged += new System.EventHandler(this.frbitDocumentFlag_CheckedChanged);
            // 
            // bsPEKAESParcelType
            // 
            this.bsPEKAESParcelType.DataSource = typeof(Shipping.Context.tb_dic_Value);
            // 
            // bsPEKAESLabelType
            // 
            this.bsPEKAESLabelType.DataSource = typeof(Shipping.Context.tb_dic_Value);

            //
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.gpcPrintParameters);
            this.tabPrint.Controls.Add(this.vruDefaultDocumentPrinter);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(0);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Padding = new System.Windows.Forms.Padding(4);
            this.tabPrint.Size = new System.Drawing.Size(520, 578);
            this.tabPrint.Text = "Wydruk";

            // 
            // gpcPrintParameters
            // 
            this.gpcPrintParameters.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                System.Windows.Forms.AnchorStyles.Right;
            this.gpcPrintParameters.Controls.Add(this.cl_InfoIcon2);
            this.gpcPrintParameters.Controls.Add(this.frbitPrintPdfAsImage);
            this.gpcPrintParameters.Location = new System.Drawing.Point(4, 128);
            this.gpcPrintParameters.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gpcPrintParameters.Name = "gpcPrintParameters";
            this.gpcPrintParameters.Size = new System.Drawing.Size(512, 60);
            this.gpcPrintParameters.TabIndex = 1;
            this.gpcPrintParameters.Text = "Wydruk etykiet w formacie PDF";

            // 
            // cl_InfoIcon2
            // 
            this.cl_InfoIcon2.BackColor = System.Drawing.Color.Transparent;
            this.cl_InfoIcon2.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.cl_InfoIcon2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cl_InfoIcon2.InfoText = "Po włączeniu parametru etykiety w formacie PDF są do drukarki przysłane w formie graficznej. " +
                                         Environment.NewLine +
                                         "Parametr należy włączyć w przypadku, gdy etykiety pobierane w formacie PDF nie drukują się.";
            this.cl_InfoIcon2.InfoTitle = "";
            this.cl_InfoIcon2.Location = new System.Drawing.Point(135, 33);
            this.cl_InfoIcon2.Margin = new System.Windows.Forms.Padding(4);
            this.cl_InfoIcon2.Name = "cl_InfoIcon2";
            this.cl_InfoIcon2.Size = new System.Drawing.Size(16, 16);
            this.cl_InfoIcon2.TabIndex = 1;
            this.cl_InfoIcon2.TabStop = false;

            // 
            // frbitPrintPdfAsImage
            // 
            this.frbitPrintPdfAsImage.Location = new System.Drawing.Point(17, 31);
            this.frbitPrintPdfAsImage.Name = "frbitPrintPdfAsImage";
            this.frbitPrintPdfAsImage.Properties.Caption = "Drukuj jako grafikę";
            this.frbitPrintPdfAsImage.Size = new System.Drawing.Size(111, 20);
            this.frbitPrintPdfAsImage.TabIndex = 0;

            // 
            // vruDefaultDocumentPrinter
            // 
            this.vruDefaultDocumentPrinter.AutoSize = true;
            this.vruDefaultDocumentPrinter.ChoosePrinter = 0;
            this.vruDefaultDocumentPrinter.ChoosePrinterProperty = "pa_ChooseDefaultDocumentPrinter";
            this.vruDefaultDocumentPrinter.Location = new System.Drawing.Point(4, 4);
            this.vruDefaultDocumentPrinter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruDefaultDocumentPrinter.Name = "vruDefaultDocumentPrinter";
            this.vruDefaultDocumentPrinter.Printer = "Wybierz drukarkę";
            this.vruDefaultDocumentPrinter.PrinterProperty = "pa_DefaultDocumentPrinter";
            this.vruDefaultDocumentPrinter.PrinterWorkstation = "Wybierz drukarkę";
            this.vruDefaultDocumentPrinter.PrinterWorkstationEnable = false;
            this.vruDefaultDocumentPrinter.PrinterWorkstationEnableProperty = "pa_DocumentDefaultPrinterWorkstationEnable";
            this.vruDefaultDocumentPrinter.PrinterWorkstationProperty = "pa_DocumentDefaultPrinterWorkstation";
            this.vruDefaultDocumentPrinter.Size = new System.Drawing.Size(512, 148);
            this.vruDefaultDocumentPrinter.TabIndex = 0;

            // 
            // lblOwnFieldDefaultReceivingPoint
            // 
            this.lblOwnFieldDefaultReceivingPoint.Location = new System.Drawing.Point(20, 47);
            this.lblOwnFieldDefaultReceivingPoint.Name = "lblOwnFieldDefaultReceivingPoint";
            this.lblOwnFieldDefaultReceivingPoint.Size = new System.Drawing.Size(69, 13);
            this.lblOwnFieldDefaultReceivingPoint.TabIndex = 0;
            this.lblOwnFieldDefaultReceivingPoint.Text = "labelControl15";

            // 
            // btnUpdateReceivingPointsRuch
            // 
            this.btnUpdateReceivingPointsRuch.Location = new System.Drawing.Point(166, 30);
            this.btnUpdateReceivingPointsRuch.Name = "btnUpdateReceivingPointsRuch";
            this.btnUpdateReceivingPointsRuch.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateReceivingPointsRuch.TabIndex = 1;
            this.btnUpdateReceivingPointsRuch.Text = "Aktualizuj";

            //
            //tabDocumentsCd
            //
            this.tabDocumentscd.Controls.Add(this.vruDocumentsEvents);
            this.tabDocumentscd.Controls.Add(this.vruAddressSettings);
            this.tabDocumentscd.Margin = new System.Windows.Forms.Padding(0);
            this.tabDocumentscd.Name = "tabDocumentscd";
            this.tabDocumentscd.Padding = new System.Windows.Forms.Padding(4);
            this.tabDocumentscd.Size = new System.Drawing.Size(520, 578);
            this.tabDocumentscd.Text = "Dokumenty cd.";

            // 
            // vruDocumentsEvents
            // 
            this.vruDocumentsEvents.Controls.Add(this.frbitAutoShipmentAfterSaveMM);
            this.vruDocumentsEvents.Controls.Add(this.frbitAutoShipmentAfterSaveSR);
            this.vruDocumentsEvents.Controls.Add(this.clLabelDocumentsEvents);
            this.vruDocumentsEvents.Controls.Add(this.clInfoDocumentsEvents);
            this.vruDocumentsEvents.Controls.Add(this.frbitAutoShipmentAfterSaveSI);
            this.vruDocumentsEvents.Controls.Add(this.frbitAutoShipmentAfterSaveWS);
            this.vruDocumentsEvents.Controls.Add(this.frbitAutoShipmentAfterSaveSO);
            this.vruDocumentsEvents.Location = new System.Drawing.Point(4, 333);
            this.vruDocumentsEvents.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruDocumentsEvents.Name = "vruDocumentsEvents";
            this.vruDocumentsEvents.Size = new System.Drawing.Size(512, 144);
            this.vruDocumentsEvents.TabIndex = 4;
            this.vruDocumentsEvents.Text = "Zdarzenia na dokumentach";

            // 
            // frbitAutoShipmentAfterSaveMM
            // 
            this.frbitAutoShipmentAfterSaveMM.Location = new System.Drawing.Point(245, 91);
            this.frbitAutoShipmentAfterSaveMM.Name = "frbitAutoShipmentAfterSaveMM";
            this.frbitAutoShipmentAfterSaveMM.Properties.Caption = "MM";
            this.frbitAutoShipmentAfterSaveMM.Size = new System.Drawing.Size(45, 20);
            this.frbitAutoShipmentAfterSaveMM.TabIndex = 17;

            // 
            // frbitAutoShipmentAfterSaveSR
            // 
            this.frbitAutoShipmentAfterSaveSR.Location = new System.Drawing.Point(245, 61);
            this.frbitAutoShipmentAfterSaveSR.Name = "frbitAutoShipmentAfterSaveSR";
            this.frbitAutoShipmentAfterSaveSR.Properties.Caption = "PA";
            this.frbitAutoShipmentAfterSaveSR.Size = new System.Drawing.Size(45, 20);
            this.frbitAutoShipmentAfterSaveSR.TabIndex = 16;

            // 
            // clLabelDocumentsEvents
            // 
            this.clLabelDocumentsEvents.AutoSize = true;
            this.clLabelDocumentsEvents.Location = new System.Drawing.Point(17, 31);
            this.clLabelDocumentsEvents.Name = "clLabelDocumentsEvents";
            this.clLabelDocumentsEvents.Size = new System.Drawing.Size(273, 13);
            this.clLabelDocumentsEvents.TabIndex = 15;
            this.clLabelDocumentsEvents.Text = "Utwórz automatycznie przesyłkę po zapisie dokumentu:";

            // 
            // clInfoDocumentsEvents
            // 
            this.clInfoDocumentsEvents.BackColor = System.Drawing.Color.Transparent;
            this.clInfoDocumentsEvents.BackgroundImage = global::Shipping.Properties.Resources.info_16b;
            this.clInfoDocumentsEvents.BackgroundImageLayout = ImageLayout.Center;
            this.clInfoDocumentsEvents.InfoText = resources.GetString("clInfoDocumentsEvents.InfoText");
            this.clInfoDocumentsEvents.InfoTitle = "";
            this.clInfoDocumentsEvents.Location = new System.Drawing.Point(303, 30);
            this.clInfoDocumentsEvents.Margin = new System.Windows.Forms.Padding(4);
            this.clInfoDocumentsEvents.Name = "clInfoDocumentsEvents";
            this.clInfoDocumentsEvents.Size = new System.Drawing.Size(16, 16);
            this.clInfoDocumentsEvents.TabIndex = 1;
            this.clInfoDocumentsEvents.TabStop = false;

            // 
            // frbitAutoShipmentAfterSaveSI
            // 
            this.frbitAutoShipmentAfterSaveSI.Location = new System.Drawing.Point(37, 121);
            this.frbitAutoShipmentAfterSaveSI.Name = "frbitAutoShipmentAfterSaveSI";
            this.frbitAutoShipmentAfterSaveSI.Properties.Caption = "FS";
            this.frbitAutoShipmentAfterSaveSI.Size = new System.Drawing.Size(45, 20);
            this.frbitAutoShipmentAfterSaveSI.TabIndex = 3;

            // 
            // frbitAutoShipmentAfterSaveWS
            // 
            this.frbitAutoShipmentAfterSaveWS.Enabled = false;
            this.frbitAutoShipmentAfterSaveWS.Location = new System.Drawing.Point(37, 91);
            this.frbitAutoShipmentAfterSaveWS.Name = "frbitAutoShipmentAfterSaveWS";
            this.frbitAutoShipmentAfterSaveWS.Properties.Caption = "WZ";
            this.frbitAutoShipmentAfterSaveWS.Size = new System.Drawing.Size(45, 20);
            this.frbitAutoShipmentAfterSaveWS.TabIndex = 2;

            // 
            // frbitAutoShipmentAfterSaveSO
            // 
            this.frbitAutoShipmentAfterSaveSO.Location = new System.Drawing.Point(37, 61);
            this.frbitAutoShipmentAfterSaveSO.Name = "frbitAutoShipmentAfterSaveSO";
            this.frbitAutoShipmentAfterSaveSO.Properties.Caption = "ZK";
            this.frbitAutoShipmentAfterSaveSO.Size = new System.Drawing.Size(45, 20);
            this.frbitAutoShipmentAfterSaveSO.TabIndex = 0;

            // 
            // vruAddressSettings
            // 
            this.vruAddressSettings.AdditionalAddresses = false;
            this.vruAddressSettings.AddressPriority =
                Shipping.Administration.AddressSettings.Utilities.E_DefaultAddressPriority.BaseFirst;
            this.vruAddressSettings.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                System.Windows.Forms.AnchorStyles.Right;
            this.vruAddressSettings.Location = new System.Drawing.Point(4, 4);
            this.vruAddressSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.vruAddressSettings.Name = "vruAddressSettings";
            this.vruAddressSettings.ReceiptAddressOwnField = 0;
            this.vruAddressSettings.SalesInvoiceAddressOwnField = 0;
            this.vruAddressSettings.SalesOrderAddressOwnField = 0;
            this.vruAddressSettings.Size = new System.Drawing.Size(512, 325);
            this.vruAddressSettings.TabIndex = 0;
            this.vruAddressSettings.WarehouseShipmentAddressOwnField = 0;

            //
            // tabRuch
            // 
            this.tabRuch.Controls.Add(this.tabRuchGroup);
            this.tabRuch.Name = "tabRuch";
            this.tabRuch.Padding = new System.Windows.Forms.Padding(4);
            this.tabRuch.Size = new System.Drawing.Size(520, 578);
            this.tabRuch.Text = "ORLEN Paczka";

            // 
            // tabRuchGroup
            // 
            this.tabRuchGroup.Location = new System.Drawing.Point(4, 4);
            this.tabRuchGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tabRuchGroup.Name = "tabRuchGroup";
            this.tabRuchGroup.SelectedTabPage = this.tabRuchMainSettings;
            this.tabRuchGroup.Size = new System.Drawing.Size(512, 567);
            this.tabRuchGroup.TabIndex = 0;
            this.tabRuchGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
                this.tabRuchMainSettings,
                this.tabRuchAutomaticOperation,
                this.tabRuchSettings,
                this.tabRuchReceivingPoints,
                this.tabPrintSettingsRuch
            });

            // 
            // tabRuchMainSettings
            // 
            this.tabRuchMainSettings.Controls.Add(this.groupControl17);
            this.tabRuchMainSettings.Controls.Add(this.vruPaymentSettingsRuch);
            this.tabRuchMainSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabRuchMainSettings.Name = "tabRuchMainSettings";
            this.tabRuchMainSettings.Padding = new System.Windows.Forms.Padding(4);
            this.tabRuchMainSettings.Size = new System.Drawing.Size(510, 542);
            this.tabRuchMainSettings.Text = "Ustawienia główne";

            // 
            // groupControl17
            // 
            this.groupControl17.Controls.Add(this.simpleButton8);
            this.groupControl17.Controls.Add(this.cl_FormButton8);
            this.groupControl17.Controls.Add(this.uC_CourierAccountListsRuch);
            this.groupControl17.Location = new System.Drawing.Point(5, 3);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(502, 257);
            this.groupControl17.TabIndex = 15;
            this.groupControl17.Text = "Lista kont";
            this.groupControl17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(6, 226);
            this.simpleButton8.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(111, 23);
            this.simpleButton8.TabIndex = 8;
            this.simpleButton8.Text = "Sprawdź połączenie";
            this.simpleButton8.Click += new System.EventHandler(this.cl_FormButton1_Click);
            
            // 
            // cl_FormButton8
            // 
            this.cl_FormButton8.Appearance.BackColor = System.Drawing.Color.White;
            this.cl_FormButton8.Appearance.BorderColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (178)))), ((int) (((byte) (178)))),
                    ((int) (((byte) (178)))));
            this.cl_FormButton8.Appearance.Options.UseBackColor = true;
            this.cl_FormButton8.Appearance.Options.UseBorderColor = true;
            this.cl_FormButton8.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.cl_FormButton8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cl_FormButton8.ImageOptions.Image")));
            this.cl_FormButton8.Location = new System.Drawing.Point(457, 168);
            this.cl_FormButton8.Margin = new System.Windows.Forms.Padding(0);
            this.cl_FormButton8.Name = "cl_FormButton8";
            this.cl_FormButton8.Size = new System.Drawing.Size(38, 36);
            this.cl_FormButton8.TabIndex = 6;
            this.cl_FormButton8.ToolTip = "Ustaw jako domyślny";
            this.cl_FormButton8.Click += new System.EventHandler(this.btnDefaultAccount_Click);
            
            // 
            // uC_CourierAccountListsRuch
            // 
            this.uC_CourierAccountListsRuch._courierType = ECourierType.Ruch;
            this.uC_CourierAccountListsRuch.DataSource = null;
            this.uC_CourierAccountListsRuch.Location = new System.Drawing.Point(2, 23);
            this.uC_CourierAccountListsRuch.Name = "uC_CourierAccountListsRuch";
            this.uC_CourierAccountListsRuch.Size = new System.Drawing.Size(497, 197);
            this.uC_CourierAccountListsRuch.TabIndex = 0;
            
            // 
            // vruPaymentSettingsRuch
            // 
            this.vruPaymentSettingsRuch.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                System.Windows.Forms.AnchorStyles.Right;
            this.vruPaymentSettingsRuch.IsPaymentCard = false;
            this.vruPaymentSettingsRuch.IsPaymentCredit = false;
            this.vruPaymentSettingsRuch.Location = new System.Drawing.Point(5, 264);
            this.vruPaymentSettingsRuch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruPaymentSettingsRuch.Name = "vruPaymentSettingsRuch";
            this.vruPaymentSettingsRuch.PaymentCard = 0;
            this.vruPaymentSettingsRuch.PaymentCredit = 0;
            this.vruPaymentSettingsRuch.Size = new System.Drawing.Size(502, 90);
            this.vruPaymentSettingsRuch.TabIndex = 7;

            // 
            // tabRuchAutomaticOperation
            // 
            this.tabRuchAutomaticOperation.Controls.Add(this.vruAutomaticPrintsRuch);
            this.tabRuchAutomaticOperation.Controls.Add(this.vruAutomaticOperationRuch);
            this.tabRuchAutomaticOperation.Margin = new System.Windows.Forms.Padding(0);
            this.tabRuchAutomaticOperation.Name = "tabRuchAutomaticOperation";
            this.tabRuchAutomaticOperation.Padding = new System.Windows.Forms.Padding(4);
            this.tabRuchAutomaticOperation.Size = new System.Drawing.Size(510, 542);
            this.tabRuchAutomaticOperation.Text = "Operacje automatyczne";

            // 
            // vruAutomaticPrintsRuch
            // 
            this.vruAutomaticPrintsRuch.AutomaticPrintDispatchConfirmation = false;
            this.vruAutomaticPrintsRuch.AutomaticPrintDispatchConfirmationProperty =
                "pa_AutomaticPrintProofOfDispatchRuch";
            this.vruAutomaticPrintsRuch.AutomaticPrintLabel = false;
            this.vruAutomaticPrintsRuch.AutomaticPrintLabelProperty = "pa_AutomaticPrintLabelRuch";
            this.vruAutomaticPrintsRuch.Anchor =
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) |
                System.Windows.Forms.AnchorStyles.Right;
            this.vruAutomaticPrintsRuch.AutoSize = true;
            this.vruAutomaticPrintsRuch.CourierType = ECourierType.Ruch;
            this.vruAutomaticPrintsRuch.IsFoxitReaderNeeded = false;
            this.vruAutomaticPrintsRuch.Location = new System.Drawing.Point(4, 128);
            this.vruAutomaticPrintsRuch.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.vruAutomaticPrintsRuch.Name = "vruAutomaticPrintsRuch";
        }

        #endregion
    }
}
