using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Shipping.Utilities.DPD.Controls.View;

namespace Shipping.View.DPD.View
{
    partial class UC_ParcelDPD
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl gpcPackageParametersDPD;
        private LabelControl lblPackageWeightDPD;
        private LabelControl lblPackageWidthDPD;
        private LabelControl lblPackageHightDPD;
        private LabelControl lblPackageLengthDPD;
        private LabelControl lblPackageDPD;
        private Cl_PackageTypeLookUpEdit frintPackageTypeLookUpEditDPD;
        private CalcEdit frdecPackageHeightDPD;
        private CalcEdit frdecPackageWeightDPD;
        private CalcEdit frdecPackageWidthDPD;
        private CalcEdit frdecPackageLengthDPD;
        private LabelControl lblChooseParcelDimension;
        private DXErrorProvider epvError;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();

            gpcPackageParametersDPD = new GroupControl();
            lblChooseParcelDimension = new LabelControl();
            frdecPackageHeightDPD = new CalcEdit();
            frdecPackageWeightDPD = new CalcEdit();
            frdecPackageWidthDPD = new CalcEdit();
            frdecPackageLengthDPD = new CalcEdit();
            frintPackageTypeLookUpEditDPD = new Cl_PackageTypeLookUpEdit();
            lblPackageWeightDPD = new LabelControl();
            lblPackageWidthDPD = new LabelControl();
            lblPackageHightDPD = new LabelControl();
            lblPackageLengthDPD = new LabelControl();
            lblPackageDPD = new LabelControl();
            epvError = new DXErrorProvider( components );
            ((System.ComponentModel.ISupportInitialize)(gpcPackageParametersDPD)).BeginInit();
            gpcPackageParametersDPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageHeightDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageWeightDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageWidthDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageLengthDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frintPackageTypeLookUpEditDPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(epvError)).BeginInit();
            SuspendLayout();

            gpcPackageParametersDPD.Anchor = System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
            gpcPackageParametersDPD.Controls.Add( lblChooseParcelDimension );
            gpcPackageParametersDPD.Controls.Add( frdecPackageHeightDPD );
            gpcPackageParametersDPD.Controls.Add( frdecPackageWeightDPD );
            gpcPackageParametersDPD.Controls.Add( frdecPackageWidthDPD );
            gpcPackageParametersDPD.Controls.Add( frdecPackageLengthDPD );
            gpcPackageParametersDPD.Controls.Add( frintPackageTypeLookUpEditDPD );
            gpcPackageParametersDPD.Controls.Add( lblPackageWeightDPD );
            gpcPackageParametersDPD.Controls.Add( lblPackageWidthDPD );
            gpcPackageParametersDPD.Controls.Add( lblPackageHightDPD );
            gpcPackageParametersDPD.Controls.Add( lblPackageLengthDPD );
            gpcPackageParametersDPD.Controls.Add( lblPackageDPD );
            gpcPackageParametersDPD.Location = new System.Drawing.Point( 0, 0 );
            gpcPackageParametersDPD.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 3 );
            gpcPackageParametersDPD.Name = "gpcPackageParametersDPD";
            gpcPackageParametersDPD.Size = new System.Drawing.Size( 422, 150 );
            gpcPackageParametersDPD.TabIndex = 0;
            gpcPackageParametersDPD.Text = "Wymiary i rodzaje opakowania";

            lblChooseParcelDimension.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Underline );
            lblChooseParcelDimension.Appearance.ForeColor = System.Drawing.Color.Blue;
            lblChooseParcelDimension.Enabled = false;
            lblChooseParcelDimension.LineColor = System.Drawing.Color.Blue;
            lblChooseParcelDimension.Location = new System.Drawing.Point( 278, 63 );
            lblChooseParcelDimension.Name = "lblChooseParcelDimension";
            lblChooseParcelDimension.Size = new System.Drawing.Size( 109, 13 );
            lblChooseParcelDimension.TabIndex = 12;
            lblChooseParcelDimension.Text = "Wybierz rozmiar paczki";
            lblChooseParcelDimension.Click += lblChooseParcelDimension_Click;

            frdecPackageHeightDPD.Location = new System.Drawing.Point( 92, 120 );
            frdecPackageHeightDPD.Name = "frdecPackageHeightDPD";
            frdecPackageHeightDPD.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            frdecPackageHeightDPD.Properties.DisplayFormat.FormatString = "N0";
            frdecPackageHeightDPD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageHeightDPD.Properties.EditFormat.FormatString = "N0";
            frdecPackageHeightDPD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageHeightDPD.Properties.Mask.EditMask = "N0";
            frdecPackageHeightDPD.Properties.MaxLength = 8;
            frdecPackageHeightDPD.Properties.Precision = 2;
            frdecPackageHeightDPD.Size = new System.Drawing.Size( 100, 20 );
            frdecPackageHeightDPD.TabIndex = 7;
            frdecPackageHeightDPD.EditValueChanged += packageSize_EditValueChanged;

            frdecPackageWeightDPD.Location = new System.Drawing.Point( 287, 120 );
            frdecPackageWeightDPD.Name = "frdecPackageWeightDPD";
            frdecPackageWeightDPD.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            frdecPackageWeightDPD.Properties.DisplayFormat.FormatString = "N2";
            frdecPackageWeightDPD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageWeightDPD.Properties.EditFormat.FormatString = "N2";
            frdecPackageWeightDPD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageWeightDPD.Properties.Mask.EditMask = "N2";
            frdecPackageWeightDPD.Properties.MaxLength = 8;
            frdecPackageWeightDPD.Properties.Precision = 2;
            frdecPackageWeightDPD.Size = new System.Drawing.Size( 100, 20 );
            frdecPackageWeightDPD.TabIndex = 9;
            frdecPackageWeightDPD.EditValueChanged += packageSize_EditValueChanged;

			frdecPackageWidthDPD.Location = new System.Drawing.Point(287, 90);
            frdecPackageWidthDPD.Name = "frdecPackageWidthDPD";
            frdecPackageWidthDPD.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            frdecPackageWidthDPD.Properties.DisplayFormat.FormatString = "N0";
            frdecPackageWidthDPD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageWidthDPD.Properties.EditFormat.FormatString = "N0";
            frdecPackageWidthDPD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageWidthDPD.Properties.Mask.EditMask = "N0";
            frdecPackageWidthDPD.Properties.MaxLength = 8;
            frdecPackageWidthDPD.Properties.Precision = 2;
            frdecPackageWidthDPD.Size = new System.Drawing.Size( 100, 20 );
            frdecPackageWidthDPD.TabIndex = 5;
            frdecPackageWidthDPD.EditValueChanged += packageSize_EditValueChanged;

			frdecPackageLengthDPD.Location = new System.Drawing.Point(92, 90);
            frdecPackageLengthDPD.Name = "frdecPackageLengthDPD";
            frdecPackageLengthDPD.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            frdecPackageLengthDPD.Properties.DisplayFormat.FormatString = "N0";
            frdecPackageLengthDPD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageLengthDPD.Properties.EditFormat.FormatString = "N0";
            frdecPackageLengthDPD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            frdecPackageLengthDPD.Properties.Mask.EditMask = "N0";
            frdecPackageLengthDPD.Properties.MaxLength = 8;
            frdecPackageLengthDPD.Properties.Precision = 2;
            frdecPackageLengthDPD.Size = new System.Drawing.Size( 100, 20 );
            frdecPackageLengthDPD.TabIndex = 3;
            frdecPackageLengthDPD.EditValueChanged += packageSize_EditValueChanged;
            
            frintPackageTypeLookUpEditDPD.Location = new System.Drawing.Point( 92, 30 );
            frintPackageTypeLookUpEditDPD.Margin = new System.Windows.Forms.Padding( 6, 3, 3, 3 );
            frintPackageTypeLookUpEditDPD.Name = "frintPackageTypeLookUpEditDPD";
            frintPackageTypeLookUpEditDPD.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ), new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image) null, new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject1, "", null, null, true ) } );
            frintPackageTypeLookUpEditDPD.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo( "TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) } );
            frintPackageTypeLookUpEditDPD.Properties.DisplayMember = "TypeName";
            frintPackageTypeLookUpEditDPD.Properties.NullText = "Wybierz rodzaj opakowania";
            frintPackageTypeLookUpEditDPD.Properties.ValueMember = "TypeValue";
            frintPackageTypeLookUpEditDPD.Size = new System.Drawing.Size( 295, 20 );
            frintPackageTypeLookUpEditDPD.TabIndex = 1;
            frintPackageTypeLookUpEditDPD.ToolTip = "Opakowanie";
            frintPackageTypeLookUpEditDPD.EditValueChanged += frintPackageTypeLookUpEditDPD_EditValueChanged;

			lblPackageWeightDPD.Location = new System.Drawing.Point(226, 123);
            lblPackageWeightDPD.Name = "lblPackageWeightDPD";
            lblPackageWeightDPD.Size = new System.Drawing.Size( 32, 13 );
            lblPackageWeightDPD.TabIndex = 8;
            lblPackageWeightDPD.Text = "Waga:";

			lblPackageWidthDPD.Location = new System.Drawing.Point(226, 93);
            lblPackageWidthDPD.Name = "lblPackageWidthDPD";
            lblPackageWidthDPD.Size = new System.Drawing.Size( 52, 13 );
            lblPackageWidthDPD.TabIndex = 4;
            lblPackageWidthDPD.Text = "Szerokość:";

			lblPackageHightDPD.Location = new System.Drawing.Point(20, 123);
            lblPackageHightDPD.Name = "lblPackageHightDPD";
            lblPackageHightDPD.Size = new System.Drawing.Size( 52, 13 );
            lblPackageHightDPD.TabIndex = 6;
            lblPackageHightDPD.Text = "Wysokość:";

            lblPackageLengthDPD.Location = new System.Drawing.Point(20, 93);
            lblPackageLengthDPD.Name = "lblPackageLengthDPD";
            lblPackageLengthDPD.Size = new System.Drawing.Size( 42, 13 );
            lblPackageLengthDPD.TabIndex = 2;
            lblPackageLengthDPD.Text = "Długość:";

            lblPackageDPD.Location = new System.Drawing.Point(20, 33);
            lblPackageDPD.Name = "lblPackageDPD";
            lblPackageDPD.Size = new System.Drawing.Size( 63, 13 );
            lblPackageDPD.TabIndex = 0;
            lblPackageDPD.Text = "Opakowanie:";

            epvError.ContainerControl = this;
            AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add( gpcPackageParametersDPD );
            Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
            Name = "UC_ParcelDPD";
            Padding = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            Size = new System.Drawing.Size( 422, 150 );
            ((System.ComponentModel.ISupportInitialize)(gpcPackageParametersDPD)).EndInit();
            gpcPackageParametersDPD.ResumeLayout( false );
            gpcPackageParametersDPD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageHeightDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageWeightDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageWidthDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frdecPackageLengthDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frintPackageTypeLookUpEditDPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)epvError).EndInit();
            ResumeLayout( false );
        }
    }
}
