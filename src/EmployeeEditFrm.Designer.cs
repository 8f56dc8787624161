namespace EmployeeManage
{
    partial class EmployeeEditFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cmbEmployeeClass = new Sydanix.Controls.SydanixComboBoxEx(this.components);
            this.btnEmployeeClass = new Sydanix.Controls.SydanixBaseButton();
            this.doubleInputCost = new Sydanix.Controls.SydanixDoubleInput(this.components);
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.cmbEmployeeUnit = new Sydanix.Controls.SydanixTextBox();
            this.btnClear = new Sydanix.Controls.SydanixBaseButton();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtIDCard = new Sydanix.Controls.SydanixTextBox();
            this.btnChoose = new Sydanix.Controls.SydanixBaseButton();
            this.txtSex = new Sydanix.Controls.SydanixTextBox();
            this.txtEmployeeAge = new Sydanix.Controls.SydanixTextBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbUserWorkType = new Sydanix.Controls.SydanixComboBoxEx(this.components);
            this.txtEmployeeThing = new Sydanix.Controls.SydanixTextBox();
            this.btnUserWorkType = new Sydanix.Controls.SydanixBaseButton();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.btnState = new Sydanix.Controls.SydanixBaseButton();
            this.cmbState = new Sydanix.Controls.SydanixComboBoxEx(this.components);
            this.btnWorkType = new Sydanix.Controls.SydanixBaseButton();
            this.cmbWorkType = new Sydanix.Controls.SydanixComboBoxEx(this.components);
            this.dtUserWorkDate = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtRemark = new Sydanix.Controls.SydanixTextBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new Sydanix.Controls.SydanixTextBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeName = new Sydanix.Controls.SydanixTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbClothesType = new Sydanix.Controls.SydanixComboBoxEx(this.components);
            this.btnClothesType = new Sydanix.Controls.SydanixBaseButton();
            this.txtShoesSize = new Sydanix.Controls.SydanixIntegerInput(this.components);
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUserWorkDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShoesSize)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(524, 376);
            this.btnSave.Name = "btnSave";
            this.btnSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Tooltip = "Ctrl+S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(614, 376);
            this.btnClose.Name = "btnClose";
            this.btnClose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.Tooltip = "F4";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.cmbEmployeeClass);
            this.groupPanel1.Controls.Add(this.btnEmployeeClass);
            this.groupPanel1.Controls.Add(this.doubleInputCost);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.picPhoto);
            this.groupPanel1.Controls.Add(this.cmbEmployeeUnit);
            this.groupPanel1.Controls.Add(this.btnClear);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txtIDCard);
            this.groupPanel1.Controls.Add(this.btnChoose);
            this.groupPanel1.Controls.Add(this.txtSex);
            this.groupPanel1.Controls.Add(this.txtEmployeeAge);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.cmbUserWorkType);
            this.groupPanel1.Controls.Add(this.txtEmployeeThing);
            this.groupPanel1.Controls.Add(this.btnUserWorkType);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.btnState);
            this.groupPanel1.Controls.Add(this.cmbState);
            this.groupPanel1.Controls.Add(this.btnWorkType);
            this.groupPanel1.Controls.Add(this.cmbWorkType);
            this.groupPanel1.Controls.Add(this.dtUserWorkDate);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.txtAddress);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtEmployeeName);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(721, 361);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "员工信息";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(249, 228);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(68, 18);
            this.labelX17.TabIndex = 34;
            this.labelX17.Text = "用工类别：";
            // 
            // cmbEmployeeClass
            // 
            this.cmbEmployeeClass.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbEmployeeClass.ControlDescription = "用工类别";
            this.cmbEmployeeClass.DisplayMember = "Text";
            this.cmbEmployeeClass.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEmployeeClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployeeClass.FormattingEnabled = true;
            this.cmbEmployeeClass.IsChoose = false;
            this.cmbEmployeeClass.ItemHeight = 15;
            this.cmbEmployeeClass.Location = new System.Drawing.Point(322, 228);
            this.cmbEmployeeClass.Name = "cmbEmployeeClass";
            this.cmbEmployeeClass.Size = new System.Drawing.Size(127, 21);
            this.cmbEmployeeClass.TabIndex = 35;
            // 
            // btnEmployeeClass
            // 
            this.btnEmployeeClass.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEmployeeClass.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEmployeeClass.Location = new System.Drawing.Point(449, 228);
            this.btnEmployeeClass.Name = "btnEmployeeClass";
            this.btnEmployeeClass.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnEmployeeClass.Size = new System.Drawing.Size(18, 20);
            this.btnEmployeeClass.TabIndex = 36;
            this.btnEmployeeClass.Tag = "2员工管理--工种";
            this.btnEmployeeClass.Text = "…";
            this.btnEmployeeClass.Click += new System.EventHandler(this.btnEmployeeClass_Click);
            // 
            // doubleInputCost
            // 
            this.doubleInputCost.AllowZero = true;
            this.doubleInputCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInputCost.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.doubleInputCost.ControlDescription = "基本工资";
            this.doubleInputCost.DisplayFormat = "0.00";
            this.doubleInputCost.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.doubleInputCost.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.doubleInputCost.Increment = 1D;
            this.doubleInputCost.Location = new System.Drawing.Point(88, 228);
            this.doubleInputCost.MaxValue = 999999999D;
            this.doubleInputCost.MinValue = 0D;
            this.doubleInputCost.Name = "doubleInputCost";
            this.doubleInputCost.ShowUpDown = true;
            this.doubleInputCost.Size = new System.Drawing.Size(146, 21);
            this.doubleInputCost.TabIndex = 25;
            this.doubleInputCost.TextIsEmpty = true;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Location = new System.Drawing.Point(15, 228);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 24;
            this.labelX16.Text = "基本工资：";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.ForeColor = System.Drawing.Color.Red;
            this.labelX15.Location = new System.Drawing.Point(15, 4);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(452, 23);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "友情提示：此系统采用身份证作为唯一验证，请正确输入该员工的真实的身份证...";
            // 
            // picPhoto
            // 
            this.picPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(533, 4);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(136, 169);
            this.picPhoto.TabIndex = 33;
            this.picPhoto.TabStop = false;
            this.picPhoto.Tag = "0";
            // 
            // cmbEmployeeUnit
            // 
            this.cmbEmployeeUnit.Border.Class = "TextBoxBorder";
            this.cmbEmployeeUnit.ButtonCustom.Visible = true;
            this.cmbEmployeeUnit.ControlDescription = "所在部门";
            this.cmbEmployeeUnit.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbEmployeeUnit.InputType = Sydanix.Controls.inputType.String;
            this.cmbEmployeeUnit.IsEmpty = false;
            this.cmbEmployeeUnit.IsRegexvalidation = false;
            this.cmbEmployeeUnit.Location = new System.Drawing.Point(87, 153);
            this.cmbEmployeeUnit.Name = "cmbEmployeeUnit";
            this.cmbEmployeeUnit.ReadOnly = true;
            this.cmbEmployeeUnit.Size = new System.Drawing.Size(143, 21);
            this.cmbEmployeeUnit.TabIndex = 15;
            this.cmbEmployeeUnit.ButtonCustomClick += new System.EventHandler(this.btnunit_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new System.Drawing.Point(611, 187);
            this.btnClear.Name = "btnClear";
            this.btnClear.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 31;
            this.btnClear.Text = "清除照片";
            this.btnClear.Tooltip = "F4";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(15, 45);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 1;
            this.labelX8.Text = "身份证号：";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Border.Class = "TextBoxBorder";
            this.txtIDCard.ControlDescription = "身份证号";
            this.txtIDCard.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtIDCard.InputType = Sydanix.Controls.inputType.IDCard;
            this.txtIDCard.IsEmpty = false;
            this.txtIDCard.IsRegexvalidation = true;
            this.txtIDCard.Location = new System.Drawing.Point(88, 45);
            this.txtIDCard.MaxLength = 18;
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(143, 21);
            this.txtIDCard.TabIndex = 2;
            this.txtIDCard.Leave += new System.EventHandler(this.txtIDCard_Leave);
            // 
            // btnChoose
            // 
            this.btnChoose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChoose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChoose.Location = new System.Drawing.Point(521, 187);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnChoose.Size = new System.Drawing.Size(75, 23);
            this.btnChoose.TabIndex = 30;
            this.btnChoose.Text = "选择照片";
            this.btnChoose.Tooltip = "Ctrl+S";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // txtSex
            // 
            this.txtSex.Border.Class = "TextBoxBorder";
            this.txtSex.ControlDescription = "性别";
            this.txtSex.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtSex.InputType = Sydanix.Controls.inputType.String;
            this.txtSex.IsEmpty = true;
            this.txtSex.IsRegexvalidation = false;
            this.txtSex.Location = new System.Drawing.Point(88, 117);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(143, 21);
            this.txtSex.TabIndex = 11;
            // 
            // txtEmployeeAge
            // 
            this.txtEmployeeAge.Border.Class = "TextBoxBorder";
            this.txtEmployeeAge.ControlDescription = "年龄";
            this.txtEmployeeAge.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeAge.InputType = Sydanix.Controls.inputType.String;
            this.txtEmployeeAge.IsEmpty = true;
            this.txtEmployeeAge.IsRegexvalidation = false;
            this.txtEmployeeAge.Location = new System.Drawing.Point(322, 117);
            this.txtEmployeeAge.Name = "txtEmployeeAge";
            this.txtEmployeeAge.ReadOnly = true;
            this.txtEmployeeAge.Size = new System.Drawing.Size(143, 21);
            this.txtEmployeeAge.TabIndex = 13;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(15, 79);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 5;
            this.labelX14.Text = "工    号：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(249, 79);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "工    种：";
            // 
            // cmbUserWorkType
            // 
            this.cmbUserWorkType.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbUserWorkType.ControlDescription = "工种";
            this.cmbUserWorkType.DisplayMember = "Text";
            this.cmbUserWorkType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUserWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserWorkType.FormattingEnabled = true;
            this.cmbUserWorkType.IsChoose = false;
            this.cmbUserWorkType.ItemHeight = 15;
            this.cmbUserWorkType.Location = new System.Drawing.Point(322, 79);
            this.cmbUserWorkType.Name = "cmbUserWorkType";
            this.cmbUserWorkType.Size = new System.Drawing.Size(127, 21);
            this.cmbUserWorkType.TabIndex = 8;
            // 
            // txtEmployeeThing
            // 
            this.txtEmployeeThing.Border.Class = "TextBoxBorder";
            this.txtEmployeeThing.ControlDescription = "工号";
            this.txtEmployeeThing.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeThing.InputType = Sydanix.Controls.inputType.Number;
            this.txtEmployeeThing.IsEmpty = false;
            this.txtEmployeeThing.IsRegexvalidation = false;
            this.txtEmployeeThing.Location = new System.Drawing.Point(88, 79);
            this.txtEmployeeThing.MaxLength = 6;
            this.txtEmployeeThing.Name = "txtEmployeeThing";
            this.txtEmployeeThing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmployeeThing.Size = new System.Drawing.Size(144, 21);
            this.txtEmployeeThing.TabIndex = 6;
            // 
            // btnUserWorkType
            // 
            this.btnUserWorkType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUserWorkType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUserWorkType.Location = new System.Drawing.Point(449, 79);
            this.btnUserWorkType.Name = "btnUserWorkType";
            this.btnUserWorkType.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnUserWorkType.Size = new System.Drawing.Size(18, 20);
            this.btnUserWorkType.TabIndex = 9;
            this.btnUserWorkType.Tag = "2员工管理--工种";
            this.btnUserWorkType.Text = "…";
            this.btnUserWorkType.Click += new System.EventHandler(this.btnUserWorkType_Click);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(249, 117);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 12;
            this.labelX13.Text = "年    龄：";
            // 
            // btnState
            // 
            this.btnState.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnState.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnState.Location = new System.Drawing.Point(449, 189);
            this.btnState.Name = "btnState";
            this.btnState.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnState.Size = new System.Drawing.Size(18, 20);
            this.btnState.TabIndex = 23;
            this.btnState.Tag = "2员工管理--工作状态";
            this.btnState.Text = "…";
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // cmbState
            // 
            this.cmbState.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbState.ControlDescription = "工作状态";
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IsChoose = false;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(322, 189);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(127, 21);
            this.cmbState.TabIndex = 22;
            // 
            // btnWorkType
            // 
            this.btnWorkType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWorkType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWorkType.Location = new System.Drawing.Point(449, 153);
            this.btnWorkType.Name = "btnWorkType";
            this.btnWorkType.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnWorkType.Size = new System.Drawing.Size(18, 20);
            this.btnWorkType.TabIndex = 18;
            this.btnWorkType.Tag = "2员工管理--职务";
            this.btnWorkType.Text = "…";
            this.btnWorkType.Click += new System.EventHandler(this.btnWorkType_Click);
            // 
            // cmbWorkType
            // 
            this.cmbWorkType.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbWorkType.ControlDescription = "职务";
            this.cmbWorkType.DisplayMember = "Text";
            this.cmbWorkType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWorkType.DropDownHeight = 500;
            this.cmbWorkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkType.FormattingEnabled = true;
            this.cmbWorkType.IntegralHeight = false;
            this.cmbWorkType.IsChoose = false;
            this.cmbWorkType.ItemHeight = 15;
            this.cmbWorkType.Location = new System.Drawing.Point(322, 153);
            this.cmbWorkType.Name = "cmbWorkType";
            this.cmbWorkType.Size = new System.Drawing.Size(127, 21);
            this.cmbWorkType.TabIndex = 17;
            // 
            // dtUserWorkDate
            // 
            this.dtUserWorkDate.AutoSelectDate = true;
            this.dtUserWorkDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtUserWorkDate.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.dtUserWorkDate.ButtonDropDown.Visible = true;
            this.dtUserWorkDate.ControlDescription = "入职时间";
            this.dtUserWorkDate.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.Normal;
            this.dtUserWorkDate.DtEnd = null;
            this.dtUserWorkDate.DtStart = null;
            this.dtUserWorkDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtUserWorkDate.IsChoose = false;
            this.dtUserWorkDate.Location = new System.Drawing.Point(87, 189);
            this.dtUserWorkDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtUserWorkDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtUserWorkDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtUserWorkDate.MonthCalendar.ClearButtonVisible = true;
            this.dtUserWorkDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtUserWorkDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtUserWorkDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtUserWorkDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtUserWorkDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtUserWorkDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtUserWorkDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtUserWorkDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtUserWorkDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtUserWorkDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtUserWorkDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtUserWorkDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtUserWorkDate.MonthCalendar.TodayButtonVisible = true;
            this.dtUserWorkDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtUserWorkDate.Name = "dtUserWorkDate";
            this.dtUserWorkDate.Size = new System.Drawing.Size(143, 21);
            this.dtUserWorkDate.TabIndex = 20;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(13, 301);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 28;
            this.labelX12.Text = "备    注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.ControlDescription = "备注";
            this.txtRemark.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtRemark.InputType = Sydanix.Controls.inputType.String;
            this.txtRemark.IsEmpty = true;
            this.txtRemark.IsRegexvalidation = false;
            this.txtRemark.Location = new System.Drawing.Point(87, 301);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(598, 35);
            this.txtRemark.TabIndex = 29;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(249, 189);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 21;
            this.labelX11.Text = "工作状态：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(13, 265);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 26;
            this.labelX10.Text = "家庭住址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.ControlDescription = "地址";
            this.txtAddress.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtAddress.InputType = Sydanix.Controls.inputType.String;
            this.txtAddress.IsEmpty = true;
            this.txtAddress.IsRegexvalidation = false;
            this.txtAddress.Location = new System.Drawing.Point(86, 265);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(599, 21);
            this.txtAddress.TabIndex = 27;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(15, 189);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 19;
            this.labelX9.Text = "入职时间：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(249, 153);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 16;
            this.labelX4.Text = "职    务：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(15, 117);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "性    别：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(15, 153);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "所在部门：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(249, 45);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "员工姓名：";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Border.Class = "TextBoxBorder";
            this.txtEmployeeName.ControlDescription = "员工姓名";
            this.txtEmployeeName.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeName.InputType = Sydanix.Controls.inputType.String;
            this.txtEmployeeName.IsEmpty = false;
            this.txtEmployeeName.IsRegexvalidation = false;
            this.txtEmployeeName.Location = new System.Drawing.Point(321, 45);
            this.txtEmployeeName.MaxLength = 10;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(143, 21);
            this.txtEmployeeName.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(252, 377);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 2;
            this.labelX6.Text = "服装型号：";
            this.labelX6.Visible = false;
            // 
            // cmbClothesType
            // 
            this.cmbClothesType.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbClothesType.ControlDescription = "服装类型";
            this.cmbClothesType.DisplayMember = "Text";
            this.cmbClothesType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClothesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClothesType.FormattingEnabled = true;
            this.cmbClothesType.IsChoose = false;
            this.cmbClothesType.ItemHeight = 15;
            this.cmbClothesType.Location = new System.Drawing.Point(325, 377);
            this.cmbClothesType.Name = "cmbClothesType";
            this.cmbClothesType.Size = new System.Drawing.Size(127, 21);
            this.cmbClothesType.TabIndex = 3;
            this.cmbClothesType.Visible = false;
            // 
            // btnClothesType
            // 
            this.btnClothesType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClothesType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClothesType.Location = new System.Drawing.Point(452, 377);
            this.btnClothesType.Name = "btnClothesType";
            this.btnClothesType.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClothesType.Size = new System.Drawing.Size(18, 20);
            this.btnClothesType.TabIndex = 4;
            this.btnClothesType.Tag = "2员工管理--服装型号";
            this.btnClothesType.Text = "…";
            this.btnClothesType.Visible = false;
            this.btnClothesType.Click += new System.EventHandler(this.btnClothesType_Click);
            // 
            // txtShoesSize
            // 
            this.txtShoesSize.AllowZero = false;
            this.txtShoesSize.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtShoesSize.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtShoesSize.ControlDescription = "工鞋号";
            this.txtShoesSize.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtShoesSize.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtShoesSize.Location = new System.Drawing.Point(90, 377);
            this.txtShoesSize.MaxValue = 99;
            this.txtShoesSize.MinValue = 0;
            this.txtShoesSize.Name = "txtShoesSize";
            this.txtShoesSize.ShowUpDown = true;
            this.txtShoesSize.Size = new System.Drawing.Size(143, 21);
            this.txtShoesSize.TabIndex = 1;
            this.txtShoesSize.TextIsEmpty = false;
            this.txtShoesSize.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(18, 377);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "工 鞋 号：";
            this.labelX7.Visible = false;
            // 
            // EmployeeEditFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(721, 416);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtShoesSize);
            this.Controls.Add(this.btnClothesType);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.cmbClothesType);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(729, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(729, 450);
            this.Name = "EmployeeEditFrm";
            this.Text = "员工登记";
            this.Load += new System.EventHandler(this.EmployeeEditFrm_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUserWorkDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShoesSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Sydanix.Controls.SydanixBaseButton btnSave;
        private Sydanix.Controls.SydanixBaseButton btnClose;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Sydanix.Controls.SydanixBaseButton btnState;
        private Sydanix.Controls.SydanixComboBoxEx cmbState;
        private Sydanix.Controls.SydanixBaseButton btnClothesType;
        private Sydanix.Controls.SydanixBaseButton btnUserWorkType;
        private Sydanix.Controls.SydanixBaseButton btnWorkType;
        private Sydanix.Controls.SydanixComboBoxEx cmbClothesType;
        private Sydanix.Controls.SydanixComboBoxEx cmbUserWorkType;
        private Sydanix.Controls.SydanixComboBoxEx cmbWorkType;
        private Sydanix.Controls.SydanixDataTimeInput dtUserWorkDate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private Sydanix.Controls.SydanixTextBox txtRemark;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private Sydanix.Controls.SydanixTextBox txtAddress;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private Sydanix.Controls.SydanixTextBox txtIDCard;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Sydanix.Controls.SydanixTextBox txtEmployeeName;
        private DevComponents.DotNetBar.LabelX labelX13;
        private Sydanix.Controls.SydanixIntegerInput txtShoesSize;
        private Sydanix.Controls.SydanixTextBox txtEmployeeThing;
        private DevComponents.DotNetBar.LabelX labelX14;
        private Sydanix.Controls.SydanixTextBox txtEmployeeAge;
        private Sydanix.Controls.SydanixTextBox txtSex;
        private System.Windows.Forms.PictureBox picPhoto;
        private Sydanix.Controls.SydanixBaseButton btnClear;
        private Sydanix.Controls.SydanixBaseButton btnChoose;
        private Sydanix.Controls.SydanixTextBox cmbEmployeeUnit;
        private DevComponents.DotNetBar.LabelX labelX15;
        private Sydanix.Controls.SydanixDoubleInput doubleInputCost;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private Sydanix.Controls.SydanixComboBoxEx cmbEmployeeClass;
        private Sydanix.Controls.SydanixBaseButton btnEmployeeClass;
    }
}
