namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    partial class DIZAYN_ProductionNotification_StartWork
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.teControlLabelNo = new Pelroto.Classes.CustomTextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.glueStockCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueOperationCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueClientCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueWorkorderNo = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueEmployeeCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearOperation = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearClient = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearWorkorderNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.teStockName = new Pelroto.Classes.CustomTextEdit();
            this.teEmployeeName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnClearStock = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseWork = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllWorks = new DevExpress.XtraEditors.SimpleButton();
            this.btnOperatorsWorks = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_ProductionNotification_StartWork = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionNotification_StartWork = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teJobNo = new Pelroto.Classes.CustomTextEdit();
            this.teWorkNo = new Pelroto.Classes.CustomTextEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teControlLabelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueWorkorderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployeeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeName.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionNotification_StartWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionNotification_StartWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teJobNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.Controls.Add(this.teControlLabelNo, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.glueStockCode, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.glueOperationCode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.glueClientCode, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.glueWorkorderNo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.glueEmployeeCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDown, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnUp, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClearOperation, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnClearClient, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClearWorkorderNo, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClearEmployee, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.teStockName, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.teEmployeeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClearStock, 8, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1298, 190);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // teControlLabelNo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.teControlLabelNo, 2);
            this.teControlLabelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teControlLabelNo.Location = new System.Drawing.Point(723, 144);
            this.teControlLabelNo.Name = "teControlLabelNo";
            this.teControlLabelNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.teControlLabelNo.Properties.Appearance.Options.UseFont = true;
            this.teControlLabelNo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teControlLabelNo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teControlLabelNo.Properties.AutoHeight = false;
            this.teControlLabelNo.Size = new System.Drawing.Size(282, 43);
            this.teControlLabelNo.TabIndex = 14;
            this.teControlLabelNo.EditValueChanged += new System.EventHandler(this.teControlLabelNo_EditValueChanged);
            this.teControlLabelNo.Validated += new System.EventHandler(this.teControlLabelNo_Validated);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(579, 144);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(138, 43);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Kontrol Edilen Etiket No";
            // 
            // glueStockCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.glueStockCode, 3);
            this.glueStockCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glueStockCode.EditValue = "";
            this.glueStockCode.Location = new System.Drawing.Point(723, 3);
            this.glueStockCode.Name = "glueStockCode";
            this.glueStockCode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.glueStockCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glueStockCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.glueStockCode.Properties.Appearance.Options.UseFont = true;
            this.glueStockCode.Properties.AutoHeight = false;
            this.glueStockCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueStockCode.Properties.NullText = "";
            this.glueStockCode.Properties.PopupView = this.gridView7;
            this.glueStockCode.Size = new System.Drawing.Size(426, 41);
            this.glueStockCode.TabIndex = 18;
            this.glueStockCode.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.glue_QueryPopUp);
            this.glueStockCode.EditValueChanged += new System.EventHandler(this.glueStockCode_EditValueChanged);
            this.glueStockCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.glueStockCode_Click);
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // glueOperationCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.glueOperationCode, 2);
            this.glueOperationCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glueOperationCode.EditValue = "";
            this.glueOperationCode.Location = new System.Drawing.Point(147, 144);
            this.glueOperationCode.Name = "glueOperationCode";
            this.glueOperationCode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.glueOperationCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glueOperationCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.glueOperationCode.Properties.Appearance.Options.UseFont = true;
            this.glueOperationCode.Properties.AutoHeight = false;
            this.glueOperationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueOperationCode.Properties.NullText = "";
            this.glueOperationCode.Properties.PopupView = this.gridView4;
            this.glueOperationCode.Size = new System.Drawing.Size(282, 43);
            this.glueOperationCode.TabIndex = 17;
            this.glueOperationCode.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.glue_QueryPopUp);
            this.glueOperationCode.EditValueChanged += new System.EventHandler(this.glueOperationCode_EditValueChanged);
            this.glueOperationCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.glueOperationCode_Click);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // glueClientCode
            // 
            this.glueClientCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glueClientCode.EditValue = "";
            this.glueClientCode.Location = new System.Drawing.Point(723, 97);
            this.glueClientCode.Name = "glueClientCode";
            this.glueClientCode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.glueClientCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glueClientCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.glueClientCode.Properties.Appearance.Options.UseFont = true;
            this.glueClientCode.Properties.AutoHeight = false;
            this.glueClientCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueClientCode.Properties.NullText = "";
            this.glueClientCode.Properties.PopupView = this.gridView3;
            this.glueClientCode.Size = new System.Drawing.Size(138, 41);
            this.glueClientCode.TabIndex = 17;
            this.glueClientCode.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.glue_QueryPopUp);
            this.glueClientCode.EditValueChanged += new System.EventHandler(this.glueClientCode_EditValueChanged);
            this.glueClientCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.glueClientCode_Click);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // glueWorkorderNo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.glueWorkorderNo, 2);
            this.glueWorkorderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glueWorkorderNo.EditValue = "";
            this.glueWorkorderNo.Location = new System.Drawing.Point(147, 97);
            this.glueWorkorderNo.Name = "glueWorkorderNo";
            this.glueWorkorderNo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.glueWorkorderNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glueWorkorderNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.glueWorkorderNo.Properties.Appearance.Options.UseFont = true;
            this.glueWorkorderNo.Properties.AutoHeight = false;
            this.glueWorkorderNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueWorkorderNo.Properties.NullText = "";
            this.glueWorkorderNo.Properties.PopupView = this.gridView1;
            this.glueWorkorderNo.Size = new System.Drawing.Size(282, 41);
            this.glueWorkorderNo.TabIndex = 17;
            this.glueWorkorderNo.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.glue_QueryPopUp);
            this.glueWorkorderNo.EditValueChanged += new System.EventHandler(this.glueWorkorderNo_EditValueChanged);
            this.glueWorkorderNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.glueWorkorderNo_Click);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueEmployeeCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.glueEmployeeCode, 2);
            this.glueEmployeeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glueEmployeeCode.EditValue = "";
            this.glueEmployeeCode.Location = new System.Drawing.Point(147, 3);
            this.glueEmployeeCode.Name = "glueEmployeeCode";
            this.glueEmployeeCode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.glueEmployeeCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glueEmployeeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.glueEmployeeCode.Properties.Appearance.Options.UseFont = true;
            this.glueEmployeeCode.Properties.AutoHeight = false;
            this.glueEmployeeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 50, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueEmployeeCode.Properties.NullText = "";
            this.glueEmployeeCode.Properties.PopupView = this.gridView2;
            this.glueEmployeeCode.Size = new System.Drawing.Size(282, 41);
            this.glueEmployeeCode.TabIndex = 16;
            this.glueEmployeeCode.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.glue_QueryPopUp);
            this.glueEmployeeCode.EditValueChanged += new System.EventHandler(this.glueEmployeeCode_EditValueChanged);
            this.glueEmployeeCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.glueEmployeeCode_Click);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btnDown
            // 
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.Image = global::Pelroto.Properties.Resources.up64;
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDown.Location = new System.Drawing.Point(1155, 97);
            this.btnDown.Name = "btnDown";
            this.tableLayoutPanel1.SetRowSpan(this.btnDown, 2);
            this.btnDown.Size = new System.Drawing.Size(140, 90);
            this.btnDown.TabIndex = 3;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.Image = global::Pelroto.Properties.Resources.down64;
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUp.Location = new System.Drawing.Point(1011, 97);
            this.btnUp.Name = "btnUp";
            this.tableLayoutPanel1.SetRowSpan(this.btnUp, 2);
            this.btnUp.Size = new System.Drawing.Size(138, 90);
            this.btnUp.TabIndex = 3;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnClearOperation
            // 
            this.btnClearOperation.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClearOperation.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClearOperation.Appearance.Options.UseBackColor = true;
            this.btnClearOperation.Appearance.Options.UseFont = true;
            this.btnClearOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearOperation.Location = new System.Drawing.Point(435, 144);
            this.btnClearOperation.Name = "btnClearOperation";
            this.btnClearOperation.Size = new System.Drawing.Size(138, 43);
            this.btnClearOperation.TabIndex = 2;
            this.btnClearOperation.Text = "Temizle";
            this.btnClearOperation.Click += new System.EventHandler(this.btnClearOperation_Click);
            // 
            // btnClearClient
            // 
            this.btnClearClient.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClearClient.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClearClient.Appearance.Options.UseBackColor = true;
            this.btnClearClient.Appearance.Options.UseFont = true;
            this.btnClearClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearClient.Location = new System.Drawing.Point(867, 97);
            this.btnClearClient.Name = "btnClearClient";
            this.btnClearClient.Size = new System.Drawing.Size(138, 41);
            this.btnClearClient.TabIndex = 2;
            this.btnClearClient.Text = "Temizle";
            this.btnClearClient.Click += new System.EventHandler(this.btnClearClient_Click);
            // 
            // btnClearWorkorderNo
            // 
            this.btnClearWorkorderNo.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClearWorkorderNo.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClearWorkorderNo.Appearance.Options.UseBackColor = true;
            this.btnClearWorkorderNo.Appearance.Options.UseFont = true;
            this.btnClearWorkorderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearWorkorderNo.Location = new System.Drawing.Point(435, 97);
            this.btnClearWorkorderNo.Name = "btnClearWorkorderNo";
            this.btnClearWorkorderNo.Size = new System.Drawing.Size(138, 41);
            this.btnClearWorkorderNo.TabIndex = 2;
            this.btnClearWorkorderNo.Text = "Temizle";
            this.btnClearWorkorderNo.Click += new System.EventHandler(this.btnClearWorkorderNo_Click);
            // 
            // btnClearEmployee
            // 
            this.btnClearEmployee.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClearEmployee.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClearEmployee.Appearance.Options.UseBackColor = true;
            this.btnClearEmployee.Appearance.Options.UseFont = true;
            this.btnClearEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearEmployee.Location = new System.Drawing.Point(435, 3);
            this.btnClearEmployee.Name = "btnClearEmployee";
            this.btnClearEmployee.Size = new System.Drawing.Size(138, 41);
            this.btnClearEmployee.TabIndex = 2;
            this.btnClearEmployee.Text = "Temizle";
            this.btnClearEmployee.Click += new System.EventHandler(this.btnClearEmployee_Click);
            // 
            // teStockName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.teStockName, 4);
            this.teStockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teStockName.Location = new System.Drawing.Point(723, 50);
            this.teStockName.Name = "teStockName";
            this.teStockName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.teStockName.Properties.Appearance.Options.UseFont = true;
            this.teStockName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teStockName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teStockName.Properties.AutoHeight = false;
            this.teStockName.Properties.ReadOnly = true;
            this.teStockName.Size = new System.Drawing.Size(572, 41);
            this.teStockName.TabIndex = 14;
            // 
            // teEmployeeName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.teEmployeeName, 3);
            this.teEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teEmployeeName.Location = new System.Drawing.Point(147, 50);
            this.teEmployeeName.Name = "teEmployeeName";
            this.teEmployeeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.teEmployeeName.Properties.Appearance.Options.UseFont = true;
            this.teEmployeeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teEmployeeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEmployeeName.Properties.AutoHeight = false;
            this.teEmployeeName.Properties.ReadOnly = true;
            this.teEmployeeName.Size = new System.Drawing.Size(426, 41);
            this.teEmployeeName.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(579, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(138, 41);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Stok Adı";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(579, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(138, 41);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Stok Kodu";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(3, 144);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(138, 43);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Operasyon Kodu";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(579, 97);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(138, 41);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Tezgah Kodu";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(138, 41);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "İş Emri No";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(138, 41);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Personel Adı";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(138, 41);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Personel Kodu";
            // 
            // btnClearStock
            // 
            this.btnClearStock.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClearStock.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClearStock.Appearance.Options.UseBackColor = true;
            this.btnClearStock.Appearance.Options.UseFont = true;
            this.btnClearStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearStock.Location = new System.Drawing.Point(1155, 3);
            this.btnClearStock.Name = "btnClearStock";
            this.btnClearStock.Size = new System.Drawing.Size(140, 41);
            this.btnClearStock.TabIndex = 2;
            this.btnClearStock.Text = "Temizle";
            this.btnClearStock.Click += new System.EventHandler(this.btnClearStock_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.Controls.Add(this.btnClose, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCloseWork, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnClear, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnAllWorks, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOperatorsWorks, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnStart, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 568);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1298, 100);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(1083, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(212, 94);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "İPTAL";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCloseWork
            // 
            this.btnCloseWork.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.btnCloseWork.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnCloseWork.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCloseWork.Appearance.Options.UseBackColor = true;
            this.btnCloseWork.Appearance.Options.UseFont = true;
            this.btnCloseWork.Appearance.Options.UseForeColor = true;
            this.btnCloseWork.Appearance.Options.UseTextOptions = true;
            this.btnCloseWork.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCloseWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCloseWork.Location = new System.Drawing.Point(867, 3);
            this.btnCloseWork.Name = "btnCloseWork";
            this.btnCloseWork.Size = new System.Drawing.Size(210, 94);
            this.btnCloseWork.TabIndex = 5;
            this.btnCloseWork.Text = "İŞİ KAPAT";
            this.btnCloseWork.Click += new System.EventHandler(this.btnCloseWork_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.Appearance.Options.UseTextOptions = true;
            this.btnClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(651, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(210, 94);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "TEMİZLE";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAllWorks
            // 
            this.btnAllWorks.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(150)))));
            this.btnAllWorks.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnAllWorks.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAllWorks.Appearance.Options.UseBackColor = true;
            this.btnAllWorks.Appearance.Options.UseFont = true;
            this.btnAllWorks.Appearance.Options.UseForeColor = true;
            this.btnAllWorks.Appearance.Options.UseTextOptions = true;
            this.btnAllWorks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAllWorks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllWorks.Location = new System.Drawing.Point(435, 3);
            this.btnAllWorks.Name = "btnAllWorks";
            this.btnAllWorks.Size = new System.Drawing.Size(210, 94);
            this.btnAllWorks.TabIndex = 5;
            this.btnAllWorks.Text = "TÜM İŞLER";
            this.btnAllWorks.Click += new System.EventHandler(this.btnAllWorks_Click);
            // 
            // btnOperatorsWorks
            // 
            this.btnOperatorsWorks.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.btnOperatorsWorks.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnOperatorsWorks.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOperatorsWorks.Appearance.Options.UseBackColor = true;
            this.btnOperatorsWorks.Appearance.Options.UseFont = true;
            this.btnOperatorsWorks.Appearance.Options.UseForeColor = true;
            this.btnOperatorsWorks.Appearance.Options.UseTextOptions = true;
            this.btnOperatorsWorks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOperatorsWorks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOperatorsWorks.Location = new System.Drawing.Point(219, 3);
            this.btnOperatorsWorks.Name = "btnOperatorsWorks";
            this.btnOperatorsWorks.Size = new System.Drawing.Size(210, 94);
            this.btnOperatorsWorks.TabIndex = 5;
            this.btnOperatorsWorks.Text = "OPERATÖRE AİT İŞLER";
            this.btnOperatorsWorks.Click += new System.EventHandler(this.btnOperatorsWorks_Click);
            // 
            // btnStart
            // 
            this.btnStart.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(0)))));
            this.btnStart.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnStart.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnStart.Appearance.Options.UseBackColor = true;
            this.btnStart.Appearance.Options.UseFont = true;
            this.btnStart.Appearance.Options.UseForeColor = true;
            this.btnStart.Appearance.Options.UseTextOptions = true;
            this.btnStart.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(210, 94);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "BAŞLAT";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // gcDIZAYN_ProductionNotification_StartWork
            // 
            this.gcDIZAYN_ProductionNotification_StartWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionNotification_StartWork.Location = new System.Drawing.Point(0, 190);
            this.gcDIZAYN_ProductionNotification_StartWork.MainView = this.gvDIZAYN_ProductionNotification_StartWork;
            this.gcDIZAYN_ProductionNotification_StartWork.Name = "gcDIZAYN_ProductionNotification_StartWork";
            this.gcDIZAYN_ProductionNotification_StartWork.Size = new System.Drawing.Size(1298, 378);
            this.gcDIZAYN_ProductionNotification_StartWork.TabIndex = 11;
            this.gcDIZAYN_ProductionNotification_StartWork.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionNotification_StartWork});
            // 
            // gvDIZAYN_ProductionNotification_StartWork
            // 
            this.gvDIZAYN_ProductionNotification_StartWork.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_ProductionNotification_StartWork.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ProductionNotification_StartWork.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ProductionNotification_StartWork.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ProductionNotification_StartWork.GridControl = this.gcDIZAYN_ProductionNotification_StartWork;
            this.gvDIZAYN_ProductionNotification_StartWork.Name = "gvDIZAYN_ProductionNotification_StartWork";
            this.gvDIZAYN_ProductionNotification_StartWork.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ProductionNotification_StartWork.ViewCaption = "İŞLER";
            this.gvDIZAYN_ProductionNotification_StartWork.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_ProductionNotification_StartWork_RowStyle);
            this.gvDIZAYN_ProductionNotification_StartWork.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ProductionNotification_StartWork_FocusedRowChanged);
            // 
            // teJobNo
            // 
            this.teJobNo.Location = new System.Drawing.Point(609, 196);
            this.teJobNo.Name = "teJobNo";
            this.teJobNo.Size = new System.Drawing.Size(100, 20);
            this.teJobNo.TabIndex = 12;
            this.teJobNo.Visible = false;
            // 
            // teWorkNo
            // 
            this.teWorkNo.Location = new System.Drawing.Point(486, 213);
            this.teWorkNo.Name = "teWorkNo";
            this.teWorkNo.Size = new System.Drawing.Size(100, 20);
            this.teWorkNo.TabIndex = 13;
            this.teWorkNo.Visible = false;
            // 
            // DIZAYN_ProductionNotification_StartWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1298, 668);
            this.Controls.Add(this.teWorkNo);
            this.Controls.Add(this.gcDIZAYN_ProductionNotification_StartWork);
            this.Controls.Add(this.teJobNo);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_ProductionNotification_StartWork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İş Başlat";
            this.Load += new System.EventHandler(this.DIZAYN_ProductionNotification_StartWork_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teControlLabelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueWorkorderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployeeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeName.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionNotification_StartWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionNotification_StartWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teJobNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Pelroto.Classes.CustomTextEdit teStockName;
        private Pelroto.Classes.CustomTextEdit teEmployeeName;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnClearOperation;
        private DevExpress.XtraEditors.SimpleButton btnClearClient;
        private DevExpress.XtraEditors.SimpleButton btnClearWorkorderNo;
        private DevExpress.XtraEditors.SimpleButton btnClearEmployee;
        private DevExpress.XtraEditors.SimpleButton btnClearStock;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnCloseWork;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnAllWorks;
        private DevExpress.XtraEditors.SimpleButton btnOperatorsWorks;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionNotification_StartWork;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionNotification_StartWork;
        private Pelroto.Classes.CustomGridLookUpEdit glueOperationCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private Pelroto.Classes.CustomGridLookUpEdit glueClientCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Pelroto.Classes.CustomGridLookUpEdit glueWorkorderNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pelroto.Classes.CustomGridLookUpEdit glueEmployeeCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Pelroto.Classes.CustomGridLookUpEdit glueStockCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private Pelroto.Classes.CustomTextEdit teJobNo;
        private Pelroto.Classes.CustomTextEdit teControlLabelNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Pelroto.Classes.CustomTextEdit teWorkNo;
    }
}
