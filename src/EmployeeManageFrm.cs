/*
 * Lists employee records in the grid inherited from SydanixDGVManangeForm and shows the selected
 * row's fields and photo in a read-only detail panel. Adding, editing, searching and changing an
 * employee's department or work state each happen in a separate dialog. Every query stores its
 * result in the shared Table field, dataBind rebinds from it, and Gv_CellClick copies the current
 * row into the detail controls. After a dialog closes, DGVDataBind reloads Table, dataBind
 * rebinds, and SelectRow restores the earlier row index. BtnRecyleShow decides which query runs
 * and whether the department and state change commands are shown.
 */
using DevComponents.DotNetBar;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Sydanix.Controls;
using System;
using System.IO;
using System.Windows.Forms;

namespace EmployeeManage
{
    public class EmployeeManageFrm : SydanixDGVManangeForm
    {
        #region 控件设计

        private SydanixTextBox txtEmployeeSex;
        private SydanixTextBox txtUserWorkDate;
        private SydanixTextBox txtWorkType;
        private SydanixTextBox txtEmployeeUnit;
        private LabelX labelX13;
        private SydanixTextBox txtEmployeeAge;
        private LabelX labelX10;
        private SydanixTextBox txtAddress;
        private LabelX labelX9;
        private LabelX labelX8;
        private SydanixTextBox txtIDCard;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private SydanixTextBox txtEmployeeName;
        private ButtonItem btnMoveUnit;
        private ButtonItem btnMoveState;
        private SydanixTextBox txtRemark;
        private LabelX labelX12;
        private SydanixTextBox txtEmployeeThing;
        private SydanixTextBox txtState;
        private LabelX labelX11;
        private PictureBox picPhoto;
        private System.ComponentModel.IContainer components = null;
        private ButtonItem buttonItemMoveUnit;
        private ButtonItem buttonItemMoveState;
        private SydanixTextBox txtUserWorkType;
        private LabelX labelX5;
        private LabelX labelX14;

        #endregion 控件设计
        /// <summary>
        /// Every load goes through this single business-layer instance, both for live rows
        /// (GetList) and for the recycle view (DeleteList).
        /// </summary>
        EmployeeBLL bll = new EmployeeBLL();
        /// <summary>
        /// Kept between clicks so Search opens at most one search window; it is recreated only
        /// after the previous one has been disposed.
        /// </summary>
        EmployeeSearchFrm searchFrm = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件初始化

        /// <summary>
        /// All detail text boxes are ReadOnly, so the panel only displays data. Each change command
        /// exists twice, as a toolbar button and as a popup menu item, and each pair shares one
        /// Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeManageFrm));
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeAge = new Sydanix.Controls.SydanixTextBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new Sydanix.Controls.SydanixTextBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtIDCard = new Sydanix.Controls.SydanixTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeName = new Sydanix.Controls.SydanixTextBox();
            this.txtEmployeeUnit = new Sydanix.Controls.SydanixTextBox();
            this.txtWorkType = new Sydanix.Controls.SydanixTextBox();
            this.txtUserWorkDate = new Sydanix.Controls.SydanixTextBox();
            this.txtEmployeeSex = new Sydanix.Controls.SydanixTextBox();
            this.btnMoveState = new DevComponents.DotNetBar.ButtonItem();
            this.btnMoveUnit = new DevComponents.DotNetBar.ButtonItem();
            this.txtRemark = new Sydanix.Controls.SydanixTextBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeThing = new Sydanix.Controls.SydanixTextBox();
            this.txtState = new Sydanix.Controls.SydanixTextBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.buttonItemMoveUnit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemMoveState = new DevComponents.DotNetBar.ButtonItem();
            this.txtUserWorkType = new Sydanix.Controls.SydanixTextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Tag = "34";
            // 
            // BtnDel
            // 
            this.BtnDel.Tag = "35";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.txtUserWorkType);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.picPhoto);
            this.panelEx1.Controls.Add(this.txtState);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.txtEmployeeThing);
            this.panelEx1.Controls.Add(this.txtRemark);
            this.panelEx1.Controls.Add(this.txtEmployeeSex);
            this.panelEx1.Controls.Add(this.txtAddress);
            this.panelEx1.Controls.Add(this.txtWorkType);
            this.panelEx1.Controls.Add(this.txtIDCard);
            this.panelEx1.Controls.Add(this.txtEmployeeName);
            this.panelEx1.Controls.Add(this.txtEmployeeUnit);
            this.panelEx1.Controls.Add(this.txtEmployeeAge);
            this.panelEx1.Controls.Add(this.txtUserWorkDate);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Location = new System.Drawing.Point(0, 511);
            this.panelEx1.Size = new System.Drawing.Size(1016, 157);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // btnNodePopup
            // 
            this.btnNodePopup.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemMoveState,
            this.buttonItemMoveUnit});
            // 
            // bar1
            // 
            this.bar1.Items.Insert(5, this.btnMoveState);
            this.bar1.Items.Insert(6, this.btnMoveUnit);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 487);
            this.expandableSplitter1.Size = new System.Drawing.Size(1016, 24);
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtStatus
            // 
            this.txtStatus.Border.Class = "TextBoxBorder";
            this.txtStatus.Location = new System.Drawing.Point(0, 466);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(190, 54);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 8;
            this.labelX13.Text = "年    龄：";
            // 
            // txtEmployeeAge
            // 
            this.txtEmployeeAge.Border.Class = "TextBoxBorder";
            this.txtEmployeeAge.ControlDescription = "身份证号";
            this.txtEmployeeAge.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeAge.InputType = Sydanix.Controls.inputType.数字;
            this.txtEmployeeAge.IsEmpty = false;
            this.txtEmployeeAge.IsRegexvalidation = false;
            this.txtEmployeeAge.Location = new System.Drawing.Point(262, 54);
            this.txtEmployeeAge.MaxLength = 20;
            this.txtEmployeeAge.Name = "txtEmployeeAge";
            this.txtEmployeeAge.ReadOnly = true;
            this.txtEmployeeAge.Size = new System.Drawing.Size(105, 21);
            this.txtEmployeeAge.TabIndex = 9;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(382, 126);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "地    址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.ControlDescription = "地址";
            this.txtAddress.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtAddress.InputType = Sydanix.Controls.inputType.文本;
            this.txtAddress.IsEmpty = false;
            this.txtAddress.IsRegexvalidation = false;
            this.txtAddress.Location = new System.Drawing.Point(455, 126);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(345, 21);
            this.txtAddress.TabIndex = 13;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(615, 54);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 14;
            this.labelX9.Text = "入职时间：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(383, 54);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "身份证号：";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Border.Class = "TextBoxBorder";
            this.txtIDCard.ControlDescription = "身份证号";
            this.txtIDCard.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtIDCard.InputType = Sydanix.Controls.inputType.数字;
            this.txtIDCard.IsEmpty = false;
            this.txtIDCard.IsRegexvalidation = false;
            this.txtIDCard.Location = new System.Drawing.Point(455, 54);
            this.txtIDCard.MaxLength = 20;
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.ReadOnly = true;
            this.txtIDCard.Size = new System.Drawing.Size(143, 21);
            this.txtIDCard.TabIndex = 11;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(382, 91);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "职    务：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(615, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "性    别：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(191, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "所在部门：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(383, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "员工姓名：";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Border.Class = "TextBoxBorder";
            this.txtEmployeeName.ControlDescription = "员工姓名";
            this.txtEmployeeName.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeName.InputType = Sydanix.Controls.inputType.文本;
            this.txtEmployeeName.IsEmpty = false;
            this.txtEmployeeName.IsRegexvalidation = false;
            this.txtEmployeeName.Location = new System.Drawing.Point(455, 15);
            this.txtEmployeeName.MaxLength = 20;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.ReadOnly = true;
            this.txtEmployeeName.Size = new System.Drawing.Size(143, 21);
            this.txtEmployeeName.TabIndex = 3;
            // 
            // txtEmployeeUnit
            // 
            this.txtEmployeeUnit.Border.Class = "TextBoxBorder";
            this.txtEmployeeUnit.ControlDescription = "身份证号";
            this.txtEmployeeUnit.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeUnit.InputType = Sydanix.Controls.inputType.数字;
            this.txtEmployeeUnit.IsEmpty = false;
            this.txtEmployeeUnit.IsRegexvalidation = false;
            this.txtEmployeeUnit.Location = new System.Drawing.Point(262, 91);
            this.txtEmployeeUnit.MaxLength = 20;
            this.txtEmployeeUnit.Name = "txtEmployeeUnit";
            this.txtEmployeeUnit.ReadOnly = true;
            this.txtEmployeeUnit.Size = new System.Drawing.Size(105, 21);
            this.txtEmployeeUnit.TabIndex = 1;
            // 
            // txtWorkType
            // 
            this.txtWorkType.Border.Class = "TextBoxBorder";
            this.txtWorkType.ControlDescription = "";
            this.txtWorkType.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtWorkType.InputType = Sydanix.Controls.inputType.数字;
            this.txtWorkType.IsEmpty = false;
            this.txtWorkType.IsRegexvalidation = false;
            this.txtWorkType.Location = new System.Drawing.Point(455, 91);
            this.txtWorkType.MaxLength = 20;
            this.txtWorkType.Name = "txtWorkType";
            this.txtWorkType.ReadOnly = true;
            this.txtWorkType.Size = new System.Drawing.Size(143, 21);
            this.txtWorkType.TabIndex = 19;
            // 
            // txtUserWorkDate
            // 
            this.txtUserWorkDate.Border.Class = "TextBoxBorder";
            this.txtUserWorkDate.ControlDescription = "身份证号";
            this.txtUserWorkDate.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtUserWorkDate.InputType = Sydanix.Controls.inputType.文本;
            this.txtUserWorkDate.IsEmpty = false;
            this.txtUserWorkDate.IsRegexvalidation = false;
            this.txtUserWorkDate.Location = new System.Drawing.Point(689, 54);
            this.txtUserWorkDate.MaxLength = 20;
            this.txtUserWorkDate.Name = "txtUserWorkDate";
            this.txtUserWorkDate.ReadOnly = true;
            this.txtUserWorkDate.Size = new System.Drawing.Size(111, 21);
            this.txtUserWorkDate.TabIndex = 15;
            // 
            // txtEmployeeSex
            // 
            this.txtEmployeeSex.Border.Class = "TextBoxBorder";
            this.txtEmployeeSex.ControlDescription = "身份证号";
            this.txtEmployeeSex.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeSex.InputType = Sydanix.Controls.inputType.数字;
            this.txtEmployeeSex.IsEmpty = false;
            this.txtEmployeeSex.IsRegexvalidation = false;
            this.txtEmployeeSex.Location = new System.Drawing.Point(690, 15);
            this.txtEmployeeSex.MaxLength = 20;
            this.txtEmployeeSex.Name = "txtEmployeeSex";
            this.txtEmployeeSex.ReadOnly = true;
            this.txtEmployeeSex.Size = new System.Drawing.Size(110, 21);
            this.txtEmployeeSex.TabIndex = 5;
            // 
            // btnMoveState
            // 
            this.btnMoveState.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMoveState.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveState.Image")));
            this.btnMoveState.ImagePaddingHorizontal = 8;
            this.btnMoveState.Name = "btnMoveState";
            this.btnMoveState.Text = "工作状态变更";
            this.btnMoveState.Click += new System.EventHandler(this.btnMoveState_Click);
            // 
            // btnMoveUnit
            // 
            this.btnMoveUnit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMoveUnit.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUnit.Image")));
            this.btnMoveUnit.ImagePaddingHorizontal = 8;
            this.btnMoveUnit.Name = "btnMoveUnit";
            this.btnMoveUnit.Text = "部门变更";
            this.btnMoveUnit.Click += new System.EventHandler(this.btnMoveUnit_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.ControlDescription = "身份证号";
            this.txtRemark.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtRemark.InputType = Sydanix.Controls.inputType.文本;
            this.txtRemark.IsEmpty = true;
            this.txtRemark.IsRegexvalidation = false;
            this.txtRemark.Location = new System.Drawing.Point(847, 17);
            this.txtRemark.MaxLength = 20;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(149, 124);
            this.txtRemark.TabIndex = 25;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(189, 15);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 26;
            this.labelX12.Text = "工    号：";
            // 
            // txtEmployeeThing
            // 
            this.txtEmployeeThing.Border.Class = "TextBoxBorder";
            this.txtEmployeeThing.ControlDescription = "";
            this.txtEmployeeThing.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtEmployeeThing.InputType = Sydanix.Controls.inputType.文本;
            this.txtEmployeeThing.IsEmpty = true;
            this.txtEmployeeThing.IsRegexvalidation = false;
            this.txtEmployeeThing.Location = new System.Drawing.Point(263, 15);
            this.txtEmployeeThing.MaxLength = 1000;
            this.txtEmployeeThing.Name = "txtEmployeeThing";
            this.txtEmployeeThing.ReadOnly = true;
            this.txtEmployeeThing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmployeeThing.Size = new System.Drawing.Size(104, 21);
            this.txtEmployeeThing.TabIndex = 27;
            // 
            // txtState
            // 
            this.txtState.Border.Class = "TextBoxBorder";
            this.txtState.ControlDescription = "身份证号";
            this.txtState.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtState.InputType = Sydanix.Controls.inputType.文本;
            this.txtState.IsEmpty = false;
            this.txtState.IsRegexvalidation = false;
            this.txtState.Location = new System.Drawing.Point(263, 126);
            this.txtState.MaxLength = 20;
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(104, 21);
            this.txtState.TabIndex = 29;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(190, 126);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 28;
            this.labelX11.Text = "工作状态：";
            // 
            // picPhoto
            // 
            this.picPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(33, 6);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(136, 138);
            this.picPhoto.TabIndex = 33;
            this.picPhoto.TabStop = false;
            this.picPhoto.Tag = "0";
            // 
            // buttonItemMoveUnit
            // 
            this.buttonItemMoveUnit.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemMoveUnit.Image")));
            this.buttonItemMoveUnit.ImagePaddingHorizontal = 8;
            this.buttonItemMoveUnit.Name = "buttonItemMoveUnit";
            this.buttonItemMoveUnit.Text = "部门变更";
            this.buttonItemMoveUnit.Click += new System.EventHandler(this.btnMoveUnit_Click);
            // 
            // buttonItemMoveState
            // 
            this.buttonItemMoveState.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemMoveState.Image")));
            this.buttonItemMoveState.ImagePaddingHorizontal = 8;
            this.buttonItemMoveState.Name = "buttonItemMoveState";
            this.buttonItemMoveState.Text = "工作状态变更";
            this.buttonItemMoveState.Click += new System.EventHandler(this.btnMoveState_Click);
            // 
            // txtUserWorkType
            // 
            this.txtUserWorkType.Border.Class = "TextBoxBorder";
            this.txtUserWorkType.ControlDescription = "";
            this.txtUserWorkType.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtUserWorkType.InputType = Sydanix.Controls.inputType.数字;
            this.txtUserWorkType.IsEmpty = false;
            this.txtUserWorkType.IsRegexvalidation = false;
            this.txtUserWorkType.Location = new System.Drawing.Point(688, 91);
            this.txtUserWorkType.MaxLength = 20;
            this.txtUserWorkType.Name = "txtUserWorkType";
            this.txtUserWorkType.ReadOnly = true;
            this.txtUserWorkType.Size = new System.Drawing.Size(112, 21);
            this.txtUserWorkType.TabIndex = 35;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(615, 91);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 34;
            this.labelX5.Text = "工    种：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(802, 18);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(44, 18);
            this.labelX14.TabIndex = 40;
            this.labelX14.Text = "备注：";
            // 
            // EmployeeManageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Name = "EmployeeManageFrm";
            this.Text = "员工查询";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 控件初始化

        #region 介面一些重写的函数，按自己需要重 写和增减
        /// <summary>
        /// Audit and help are hidden in both their toolbar and menu forms; DGVDataBind hides them
        /// again on every reload.
        /// </summary>
        public EmployeeManageFrm()
        {
            InitializeComponent();
            this.BtnAudit.Visible = false;
            this.buttonAudit.Visible = false;
            this.BtnHelp.Visible = false;
            this.buttonHelp.Visible = false;
        }

        #endregion

        #region 另外重写方法
        /// <summary>
        /// The empty filter clears any search condition. DGVDataBind itself chooses live or deleted
        /// rows from BtnRecyleShow.
        /// </summary>
        protected override void Recyle()
        {
            DGVDataBind(string.Empty);
        }
        /// <summary>
        /// If the settings XML is missing and the user answers OK to the message, the method
        /// returns before the grid settings are set, the data is loaded or the base FormLoad runs.
        /// Any other answer continues normally.
        /// </summary>
        protected override void FormLoad()
        {
            this.XmlFileName = Application.StartupPath + "\\UserOperateSetting.xml";
            bool bIsExit = System.IO.File.Exists(this.XmlFileName);
            if (!bIsExit)
            {
                if (AppMessage.Show(this, "ConfigXML") == System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            // These fields set up the inherited grid, delete and recycle behaviour, and must be
            // set before the first bind and before base.FormLoad.
            this.NodeName = "GridViewName.dgvEmployee";
            this.BIsSelect = true;
            this.TableName = "dbo.Employee";
            this.DelDescribleField = "EmployeeName";
            this.RecyleDescible = "姓名";
            DGVDataBind(string.Empty);
            base.FormLoad();
        }
        /// <summary>
        /// While a search window is still open, another click does nothing.
        /// </summary>
        protected override void Search(object sender, EventArgs e)
        {
            if (null == searchFrm || searchFrm.IsDisposed)
            {
                searchFrm = new EmployeeSearchFrm();
                searchFrm.queryDelegate += new EmployeeSearchFrm.QueryDelegate(searchFrm_queryDelegate);
                searchFrm.Owner = this;
                searchFrm.Left = this.Left;
                searchFrm.Show(this.BtnSearch, true);
            }
        }
        /// <summary>
        /// The filter is stored in the shared strWhere field, so later reloads after Add,
        /// UpdateData or a change dialog keep the same search condition.
        /// </summary>
        public void searchFrm_queryDelegate(string strWhere)
        {
            this.strWhere = strWhere;
            this.ExecQuery();
        }
        protected override void BaseQuery()
        {
            // strWhere is appended directly after the DelState condition with no separator.
            Table = bll.GetList(-1, " DelState =0 " + strWhere, "EmployeeThing").Tables[0];
            this.dataBind();
        }
        /// <summary>
        /// In the recycle view the department and state commands are hidden from both the toolbar
        /// and the popup menu; otherwise they are shown.
        /// </summary>
        protected override void GVMouseDown()
        {
            this.BtnAudit.Visible = false;
            this.buttonAudit.Visible = false;
            if (this.BtnRecyleShow)
            {
                this.btnMoveState.Visible = false;
                this.btnMoveUnit.Visible = false;
                this.buttonItemMoveUnit.Visible = false;
                this.buttonItemMoveState.Visible = false;
            }
            else
            {
                this.btnMoveState.Visible = true;
                this.btnMoveUnit.Visible = true;
                this.buttonItemMoveUnit.Visible = true;
                this.buttonItemMoveState.Visible = true;

            }
        }
        protected override void RefreshData()
        {
            DGVDataBind(String.Empty);
        }
        /// <summary>
        /// The grid is reloaded only when the edit dialog returns OK. Cancelling leaves the current
        /// list unchanged.
        /// </summary>
        protected override void Add()
        {
            EmployeeEditFrm frm = new EmployeeEditFrm();
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                DGVDataBind(strWhere);
                this.dataBind();
            }
        }
        protected override void UpdateData()
        {
            if (gv.Rows.Count > 0)
            {
                // The row index is saved before the dialog because the reload below rebinds the
                // grid and moves the current row.
                int i = gv.CurrentCell.RowIndex;
                // The same index is used for Table and the grid, so the two must stay in the same
                // row order.
                EmployeeEditFrm frm = new EmployeeEditFrm(Table.Rows[gv.CurrentRow.Index]["ID"].ToString());
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    DGVDataBind(strWhere);
                    this.dataBind();
                    SelectRow(i);
                }
            }
        }
        /// <summary>
        /// The parameter hides the strWhere field. In the recycle view the raw filter goes to
        /// DeleteList with no DelState prefix. This method only refills Table, so callers follow it
        /// with dataBind.
        /// </summary>
        protected override void DGVDataBind(string strWhere)
        {
            this.BtnAudit.Visible = false;
            this.buttonAudit.Visible = false;
            this.BtnHelp.Visible = false;
            this.buttonHelp.Visible = false;
            if (this.BtnRecyleShow)
            {
                Table = bll.DeleteList(strWhere).Tables[0];
                this.btnMoveState.Visible = false;
                this.btnMoveUnit.Visible = false;
                this.buttonItemMoveUnit.Visible = false;
                this.buttonItemMoveState.Visible = false;
            }
            else
            {
                Table = bll.GetList(-1, " DelState =0 " + strWhere, "EmployeeThing").Tables[0];
                this.btnMoveState.Visible = true;
                this.btnMoveUnit.Visible = true;
                this.buttonItemMoveUnit.Visible = true;
                this.buttonItemMoveState.Visible = true;

            }
            // The toolbar is redrawn so the visibility changes above show at once.
            this.bar1.Refresh();
        }

        /// <summary>
        /// Does nothing when the grid is empty, and reads each column from the Table row at the
        /// grid's current index.
        /// </summary>
        protected override void Gv_CellClick()
        {
            if (gv.RowCount > 0)
                {
                    txtAddress.Text = Table.Rows[gv.CurrentRow.Index]["Address"].ToString();
                    txtEmployeeAge.Text = Table.Rows[gv.CurrentRow.Index]["EmployeeAge"].ToString();
                    txtEmployeeName.Text = Table.Rows[gv.CurrentRow.Index]["EmployeeName"].ToString();
                    txtEmployeeSex.Text = Table.Rows[gv.CurrentRow.Index]["EmployeeSex"].ToString();
                    txtEmployeeUnit.Text = Table.Rows[gv.CurrentRow.Index]["EmployeeUnit"].ToString();
                    txtIDCard.Text = Table.Rows[gv.CurrentRow.Index]["IDCard"].ToString();
                    txtState.Text = Table.Rows[gv.CurrentRow.Index]["State"].ToString();
                    // A null date gives an empty string here, so Convert is skipped. For example,
                    // a value of 2015-03-07 is shown as 2015年03月07日.
                    if ("" != Table.Rows[gv.CurrentRow.Index]["UserWorkDate"].ToString())
                    {
                        txtUserWorkDate.Text = Convert.ToDateTime(Table.Rows[gv.CurrentRow.Index]["UserWorkDate"]).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        txtUserWorkDate.Text = String.Empty;
                    }

                    this.txtUserWorkType.Text = Table.Rows[gv.CurrentRow.Index]["UserWorkType"].ToString();
                    txtWorkType.Text = Table.Rows[gv.CurrentRow.Index]["WorkType"].ToString();
                    txtRemark.Text = Table.Rows[gv.CurrentRow.Index]["Remark"].ToString();
                    txtEmployeeThing.Text = Table.Rows[gv.CurrentRow.Index]["EmployeeThing"].ToString();
                    // The previous row's photo is released before it is replaced below.
                    if (picPhoto.BackgroundImage != null)
                    {
                        picPhoto.BackgroundImage.Dispose();
                    }
                    // A null photo column gives an empty string and clears the picture.
                    if (Table.Rows[gv.CurrentRow.Index]["EmployeePhoto"].ToString() != "")
                        {
                            try
                            {
                                // If the column does not hold image bytes, the cast or FromStream
                                // throws, and the catch shows no photo instead of failing the
                                // click.
                                byte[] Bytes = (byte[])Table.Rows[gv.CurrentRow.Index]["EmployeePhoto"];
                                System.Drawing.Image myImage = System.Drawing.Image.FromStream(new MemoryStream(Bytes));
                                picPhoto.BackgroundImage = myImage;
                            }
                            catch
                            {
                                picPhoto.BackgroundImage = null;
                            }
                        }
                    else
                        {
                            picPhoto.BackgroundImage = null;
                        }
                }
        }
        #endregion

        #region 其他需要的方法
        /// <summary>
        /// Both the toolbar button and the menu item call this handler. Unlike Add and UpdateData,
        /// it reloads whatever the dialog returns, and it passes the whole DataRow rather than the
        /// ID.
        /// </summary>
        private void btnMoveUnit_Click(object sender, EventArgs e)
        {
            if (gv.RowCount > 0)
            {
                int i = gv.CurrentCell.RowIndex;
                ChangeEmployeeUnitFrm frm = new ChangeEmployeeUnitFrm(Table.Rows[gv.CurrentRow.Index]);
                frm.ShowDialog();
                DGVDataBind(strWhere);
                this.dataBind();
                SelectRow(i);

            }
        }
        /// <summary>
        /// Works the same way as btnMoveUnit_Click, but opens the work-state dialog.
        /// </summary>
        private void btnMoveState_Click(object sender, EventArgs e)
        {
            if (gv.RowCount > 0)
            {
                int i = gv.CurrentCell.RowIndex;
                ChangeEmployeeStateFrm frm = new ChangeEmployeeStateFrm(Table.Rows[gv.CurrentRow.Index]);
                frm.ShowDialog();
                DGVDataBind(strWhere);
                this.dataBind();
                SelectRow(i);

            }
        }
        /// <summary>
        /// 重新绑定后，原行仍在列表中时选中它并显示明细
        /// </summary>
        private void SelectRow(int i)
        {
            // The row is restored only if it still exists after the reload. For example, with i =
            // 4 and 3 rows left, nothing is selected. Cells[2] needs at least three columns, and
            // Gv_CellClick is called directly to refresh the detail panel.
            if (i < gv.Rows.Count)
            {
                gv.CurrentCell = gv.Rows[i].Cells[2];
                Gv_CellClick();
            }
        }
        /// <summary>
        /// Outside the recycle view, the change commands are enabled only when Table has at least
        /// one row. In the recycle view their enabled state is left as it was, since DGVDataBind
        /// has hidden them.
        /// </summary>
        public override void dataBind()
        {
            base.dataBind();
            if (null != Table)
            {
                if (!BtnRecyleShow)
                {
                    if (Table.Rows.Count < 1)
                    {
                        btnMoveState.Enabled = false;
                        btnMoveUnit.Enabled = false;
                        buttonItemMoveUnit.Enabled = false;
                        buttonItemMoveState.Enabled = false;
                    }
                    else
                    {
                        btnMoveState.Enabled = true;
                        btnMoveUnit.Enabled = true;
                        buttonItemMoveUnit.Enabled = true;
                        buttonItemMoveState.Enabled = true;
                    }
                }
            }
        }
        #endregion
    }

}
