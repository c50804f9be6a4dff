using System;
using System.Windows.Forms;

namespace RibbonBar
{
    public partial class MainWindow : RibbonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainWindow()
        {
            InitializeComponent();

            ToggleGUIComponents(false);
        }

        public void RefreshWindow()
        {
            this.Refresh();
        }

        private void ToggleGUIComponents(Boolean value)
        {
            m_r_orbo_options.Visible = value;

            m_rt_view.Visible = value;
            m_rp_operations.Visible = value;
        }      

        private void m_rb_open_Click(object sender, EventArgs e)
        {
            ToggleGUIComponents(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.m_ribbon = new System.Windows.Forms.Ribbon();
            this.m_rs_1 = new System.Windows.Forms.RibbonSeparator();
            this.m_rb_new_design = new System.Windows.Forms.RibbonButton();
            this.m_rb_open = new System.Windows.Forms.RibbonButton();
            this.m_rb_save = new System.Windows.Forms.RibbonButton();
            this.m_rb_undo = new System.Windows.Forms.RibbonButton();
            this.m_rb_redo = new System.Windows.Forms.RibbonButton();
            this.m_rb_help1 = new System.Windows.Forms.RibbonButton();
            this.m_rt_home = new System.Windows.Forms.RibbonTab();
            this.m_rp_operations = new System.Windows.Forms.RibbonPanel();
            this.m_rbl_operations_recent = new System.Windows.Forms.RibbonButtonList();
            this.ribbonButton41 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton42 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
            this.ribbonButtonList2 = new System.Windows.Forms.RibbonButtonList();
            this.ribbonButton119 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton120 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton121 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton122 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton123 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton124 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton125 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton126 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton127 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton128 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton129 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton130 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton131 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton132 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton133 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton134 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton135 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton136 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton137 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton138 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton139 = new System.Windows.Forms.RibbonButton();
            this.m_rt_view = new System.Windows.Forms.RibbonTab();
            this.m_status_strip = new System.Windows.Forms.StatusStrip();
            this.m_il_allow_xyz = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ribbonUpDown1 = new System.Windows.Forms.RibbonUpDown();
            this.ribbonHost1 = new System.Windows.Forms.RibbonHost();
            this.ribbonButtonList3 = new System.Windows.Forms.RibbonButtonList();
            this.m_rp_context_pane1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonHost2 = new System.Windows.Forms.RibbonHost();
            this.m_il_snap_lock = new System.Windows.Forms.ImageList(this.components);
            this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton104 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton105 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton14 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton15 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton16 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton17 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton18 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton19 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton20 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton21 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton22 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton48 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton49 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton146 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton143 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton142 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton141 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton140 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.m_r_orbo_options = new System.Windows.Forms.RibbonOrbOptionButton();
            this.m_rp_dev = new System.Windows.Forms.RibbonPanel();
            this.m_rb_stop_recording1 = new System.Windows.Forms.RibbonButton();
            this.SuspendLayout();
            // 
            // m_ribbon
            // 
            this.m_ribbon.BackColor = System.Drawing.Color.Red;
            this.m_ribbon.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_ribbon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ribbon.Location = new System.Drawing.Point(0, 0);
            this.m_ribbon.Minimized = false;
            this.m_ribbon.Name = "m_ribbon";
            this.m_ribbon.OrbDropDown.BorderRoundness = 8;
            this.m_ribbon.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.m_ribbon.OrbDropDown.MenuItems.Add(this.m_rs_1);
            this.m_ribbon.OrbDropDown.Name = "";
            this.m_ribbon.OrbDropDown.Size = new System.Drawing.Size(400, 75);
            this.m_ribbon.OrbDropDown.TabIndex = 0;
            this.m_ribbon.OrbImage = null;
            this.m_ribbon.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.m_ribbon.OrbText = "File";
            this.m_ribbon.QuickAcessToolbar.Items.Add(this.m_rb_new_design);
            this.m_ribbon.QuickAcessToolbar.Items.Add(this.m_rb_open);
            this.m_ribbon.QuickAcessToolbar.Items.Add(this.m_rb_save);
            this.m_ribbon.QuickAcessToolbar.Items.Add(this.m_rb_undo);
            this.m_ribbon.QuickAcessToolbar.Items.Add(this.m_rb_redo);
            this.m_ribbon.QuickAcessToolbar.Items.Add(this.m_rb_help1);
            this.m_ribbon.RibbonTabFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ribbon.Size = new System.Drawing.Size(1205, 140);
            this.m_ribbon.TabIndex = 1;
            this.m_ribbon.Tabs.Add(this.m_rt_home);
            this.m_ribbon.Tabs.Add(this.m_rt_view);
            this.m_ribbon.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.m_ribbon.Text = "ribbon1";
            this.m_ribbon.ThemeColor = System.Windows.Forms.RibbonTheme.Black;
            // 
            // m_rb_new_design
            // 
            this.m_rb_new_design.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_new_design.Image")));
            this.m_rb_new_design.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_new_design.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_new_design.SmallImage")));
            // 
            // m_rb_open
            // 
            this.m_rb_open.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_open.Image")));
            this.m_rb_open.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_open.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_open.SmallImage")));
            this.m_rb_open.Text = "ribbonButton147";
            this.m_rb_open.Click += new System.EventHandler(this.m_rb_open_Click);
            // 
            // m_rb_save
            // 
            this.m_rb_save.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_save.Image")));
            this.m_rb_save.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_save.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_save.SmallImage")));
            // 
            // m_rb_undo
            // 
            this.m_rb_undo.Enabled = false;
            this.m_rb_undo.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_undo.Image")));
            this.m_rb_undo.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_undo.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_undo.SmallImage")));
            this.m_rb_undo.Text = "ribbonButton2";
            // 
            // m_rb_redo
            // 
            this.m_rb_redo.Enabled = false;
            this.m_rb_redo.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_redo.Image")));
            this.m_rb_redo.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_redo.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_redo.SmallImage")));
            this.m_rb_redo.Text = "ribbonButton144";
            // 
            // m_rb_help1
            // 
            this.m_rb_help1.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_help1.Image")));
            this.m_rb_help1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_help1.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_help1.SmallImage")));
            // 
            // m_rt_home
            // 
            this.m_rt_home.Panels.Add(this.m_rp_operations);
            this.m_rt_home.Tag = null;
            this.m_rt_home.Text = "Home";
            // 
            // m_rp_operations
            // 
            this.m_rp_operations.ButtonMoreVisible = false;
            this.m_rp_operations.Items.Add(this.m_rbl_operations_recent);
            this.m_rp_operations.Tag = null;
            this.m_rp_operations.Text = "Operations";
            // 
            // m_rbl_operations_recent
            // 
            this.m_rbl_operations_recent.Buttons.Add(this.ribbonButton41);
            this.m_rbl_operations_recent.Buttons.Add(this.ribbonButton42);
            this.m_rbl_operations_recent.Buttons.Add(this.ribbonButton9);
            this.m_rbl_operations_recent.ButtonsSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButtonList2);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton129);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton130);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton131);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton132);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton133);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton134);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton135);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton136);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton137);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton138);
            this.m_rbl_operations_recent.DropDownItems.Add(this.ribbonButton139);
            this.m_rbl_operations_recent.FlowToBottom = false;
            this.m_rbl_operations_recent.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.m_rbl_operations_recent.ItemsWideInLargeMode = 1;
            this.m_rbl_operations_recent.ItemsWideInMediumMode = 1;
            this.m_rbl_operations_recent.Text = "ribbonButtonList1";
            // 
            // ribbonButton41
            // 
            this.ribbonButton41.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton41.Image")));
            this.ribbonButton41.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton41.SmallImage")));
            this.ribbonButton41.Text = "translate";
            // 
            // ribbonButton42
            // 
            this.ribbonButton42.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton42.Image")));
            this.ribbonButton42.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton42.SmallImage")));
            this.ribbonButton42.Text = "rotate";
            // 
            // ribbonButton9
            // 
            this.ribbonButton9.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.Image")));
            this.ribbonButton9.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.SmallImage")));
            this.ribbonButton9.Text = "scale";
            // 
            // ribbonButtonList2
            // 
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton119);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton120);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton121);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton122);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton123);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton124);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton125);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton126);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton127);
            this.ribbonButtonList2.Buttons.Add(this.ribbonButton128);
            this.ribbonButtonList2.ButtonsSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonList2.FlowToBottom = false;
            this.ribbonButtonList2.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            // 
            // ribbonButton119
            // 
            this.ribbonButton119.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton119.Image")));
            this.ribbonButton119.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton119.SmallImage")));
            this.ribbonButton119.Text = "copy_of";
            // 
            // ribbonButton120
            // 
            this.ribbonButton120.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton120.Image")));
            this.ribbonButton120.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton120.SmallImage")));
            this.ribbonButton120.Text = "plane_3points";
            // 
            // ribbonButton121
            // 
            this.ribbonButton121.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton121.Image")));
            this.ribbonButton121.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton121.SmallImage")));
            this.ribbonButton121.Text = "plane_from_body_facet";
            // 
            // ribbonButton122
            // 
            this.ribbonButton122.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton122.Image")));
            this.ribbonButton122.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton122.SmallImage")));
            this.ribbonButton122.Text = "plane_from_datum";
            // 
            // ribbonButton123
            // 
            this.ribbonButton123.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton123.Image")));
            this.ribbonButton123.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton123.SmallImage")));
            this.ribbonButton123.Text = "plane_from_tank_fluid_plane";
            // 
            // ribbonButton124
            // 
            this.ribbonButton124.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton124.Image")));
            this.ribbonButton124.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton124.SmallImage")));
            this.ribbonButton124.Text = "plane_orthogonal";
            // 
            // ribbonButton125
            // 
            this.ribbonButton125.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton125.Image")));
            this.ribbonButton125.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton125.SmallImage")));
            this.ribbonButton125.Text = "plane_ta_tf_heel";
            // 
            // ribbonButton126
            // 
            this.ribbonButton126.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton126.Image")));
            this.ribbonButton126.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton126.SmallImage")));
            this.ribbonButton126.Text = "read_pcg_plane";
            // 
            // ribbonButton127
            // 
            this.ribbonButton127.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton127.Image")));
            this.ribbonButton127.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton127.SmallImage")));
            this.ribbonButton127.Text = "rotate";
            // 
            // ribbonButton128
            // 
            this.ribbonButton128.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton128.Image")));
            this.ribbonButton128.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton128.SmallImage")));
            this.ribbonButton128.Text = "translate";
            // 
            // ribbonButton129
            // 
            this.ribbonButton129.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton129.Image")));
            this.ribbonButton129.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton129.SmallImage")));
            this.ribbonButton129.Text = "copy_of";
            // 
            // ribbonButton130
            // 
            this.ribbonButton130.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton130.Image")));
            this.ribbonButton130.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton130.SmallImage")));
            this.ribbonButton130.Text = "plane_3points";
            // 
            // ribbonButton131
            // 
            this.ribbonButton131.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton131.Image")));
            this.ribbonButton131.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton131.SmallImage")));
            this.ribbonButton131.Text = "plane_from_body_facet";
            // 
            // ribbonButton132
            // 
            this.ribbonButton132.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton132.Image")));
            this.ribbonButton132.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton132.SmallImage")));
            this.ribbonButton132.Text = "plane_from_datum";
            // 
            // ribbonButton133
            // 
            this.ribbonButton133.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton133.Image")));
            this.ribbonButton133.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton133.SmallImage")));
            this.ribbonButton133.Text = "plane_from_tank_fluid_plane";
            // 
            // ribbonButton134
            // 
            this.ribbonButton134.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton134.Image")));
            this.ribbonButton134.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton134.SmallImage")));
            this.ribbonButton134.Text = "plane_orthogonal";
            // 
            // ribbonButton135
            // 
            this.ribbonButton135.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton135.Image")));
            this.ribbonButton135.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton135.SmallImage")));
            this.ribbonButton135.Text = "plane_ta_tf_heel";
            // 
            // ribbonButton136
            // 
            this.ribbonButton136.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton136.Image")));
            this.ribbonButton136.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton136.SmallImage")));
            this.ribbonButton136.Text = "plane_tm_trim_heel";
            // 
            // ribbonButton137
            // 
            this.ribbonButton137.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton137.Image")));
            this.ribbonButton137.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton137.SmallImage")));
            this.ribbonButton137.Text = "read_pcg_plane";
            // 
            // ribbonButton138
            // 
            this.ribbonButton138.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton138.Image")));
            this.ribbonButton138.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton138.SmallImage")));
            this.ribbonButton138.Text = "rotate";
            // 
            // ribbonButton139
            // 
            this.ribbonButton139.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton139.Image")));
            this.ribbonButton139.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton139.SmallImage")));
            this.ribbonButton139.Text = "translate";
            // 
            // m_rt_view
            // 
            this.m_rt_view.Tag = null;
            this.m_rt_view.Text = "View";
            // 
            // m_status_strip
            // 
            this.m_status_strip.Location = new System.Drawing.Point(0, 402);
            this.m_status_strip.Name = "m_status_strip";
            this.m_status_strip.Size = new System.Drawing.Size(1205, 22);
            this.m_status_strip.TabIndex = 6;
            this.m_status_strip.Text = "statusStrip1";
            // 
            // m_il_allow_xyz
            // 
            this.m_il_allow_xyz.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_il_allow_xyz.ImageStream")));
            this.m_il_allow_xyz.TransparentColor = System.Drawing.Color.Transparent;
            this.m_il_allow_xyz.Images.SetKeyName(0, "allow X 1.gif");
            this.m_il_allow_xyz.Images.SetKeyName(1, "allow Y 1.gif");
            this.m_il_allow_xyz.Images.SetKeyName(2, "allow Z 1.gif");
            this.m_il_allow_xyz.Images.SetKeyName(3, "allow XY.gif");
            this.m_il_allow_xyz.Images.SetKeyName(4, "allow XZ.gif");
            this.m_il_allow_xyz.Images.SetKeyName(5, "allow YZ.gif");
            // 
            // ribbonUpDown1
            // 
            this.ribbonUpDown1.Text = "asfasdffds";
            this.ribbonUpDown1.TextBoxText = "";
            this.ribbonUpDown1.TextBoxWidth = 50;
            this.ribbonUpDown1.Value = "10";
            // 
            // ribbonHost1
            // 
            this.ribbonHost1.HostedControl = null;
            // 
            // ribbonButtonList3
            // 
            this.ribbonButtonList3.ButtonsSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButtonList3.FlowToBottom = false;
            this.ribbonButtonList3.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.ribbonButtonList3.Text = "ribbonButtonList3";
            // 
            // m_rp_context_pane1
            // 
            this.m_rp_context_pane1.ButtonMoreVisible = false;
            this.m_rp_context_pane1.Items.Add(this.ribbonButtonList3);
            this.m_rp_context_pane1.Items.Add(this.ribbonHost1);
            this.m_rp_context_pane1.Items.Add(this.ribbonUpDown1);
            this.m_rp_context_pane1.Tag = null;
            this.m_rp_context_pane1.Text = "contextual pane";
            // 
            // ribbonHost2
            // 
            this.ribbonHost2.HostedControl = null;
            this.ribbonHost2.Text = "ribbonHost2";
            // 
            // m_il_snap_lock
            // 
            this.m_il_snap_lock.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_il_snap_lock.ImageStream")));
            this.m_il_snap_lock.TransparentColor = System.Drawing.Color.Transparent;
            this.m_il_snap_lock.Images.SetKeyName(0, "document-decrypt-3.png");
            this.m_il_snap_lock.Images.SetKeyName(1, "document-encrypt-3.png");
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton104);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton105);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton3);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton4);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton14);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton15);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton16);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton17);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton18);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton19);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton20);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton21);
            this.ribbonButton5.DropDownItems.Add(this.ribbonButton22);
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            this.ribbonButton5.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.ribbonButton5.Text = "Surface Modelling";
            // 
            // ribbonButton104
            // 
            this.ribbonButton104.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton104.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton104.Image")));
            this.ribbonButton104.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton104.SmallImage")));
            this.ribbonButton104.Text = "appendage_container";
            // 
            // ribbonButton105
            // 
            this.ribbonButton105.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton105.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton105.Image")));
            this.ribbonButton105.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton105.SmallImage")));
            this.ribbonButton105.Text = "body_bounds";
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.Image")));
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            this.ribbonButton3.Text = "body_facet";
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.Image")));
            this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.SmallImage")));
            this.ribbonButton4.Text = "deck";
            // 
            // ribbonButton14
            // 
            this.ribbonButton14.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton14.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.Image")));
            this.ribbonButton14.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.SmallImage")));
            this.ribbonButton14.Text = "facet_body";
            // 
            // ribbonButton15
            // 
            this.ribbonButton15.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton15.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton15.Image")));
            this.ribbonButton15.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton15.SmallImage")));
            this.ribbonButton15.Text = "frame_generator";
            // 
            // ribbonButton16
            // 
            this.ribbonButton16.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton16.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton16.Image")));
            this.ribbonButton16.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton16.SmallImage")));
            this.ribbonButton16.Text = "FSURF_import";
            // 
            // ribbonButton17
            // 
            this.ribbonButton17.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton17.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton17.Image")));
            this.ribbonButton17.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton17.SmallImage")));
            this.ribbonButton17.Text = "nato";
            // 
            // ribbonButton18
            // 
            this.ribbonButton18.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton18.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton18.Image")));
            this.ribbonButton18.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton18.SmallImage")));
            this.ribbonButton18.Text = "plane";
            // 
            // ribbonButton19
            // 
            this.ribbonButton19.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton19.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton19.Image")));
            this.ribbonButton19.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton19.SmallImage")));
            this.ribbonButton19.Text = "point";
            // 
            // ribbonButton20
            // 
            this.ribbonButton20.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton20.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton20.Image")));
            this.ribbonButton20.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton20.SmallImage")));
            this.ribbonButton20.Text = "profile";
            // 
            // ribbonButton21
            // 
            this.ribbonButton21.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton21.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton21.Image")));
            this.ribbonButton21.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton21.SmallImage")));
            this.ribbonButton21.Text = "zone_definition_ctr";
            // 
            // ribbonButton22
            // 
            this.ribbonButton22.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton22.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton22.Image")));
            this.ribbonButton22.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton22.SmallImage")));
            this.ribbonButton22.Text = "zone_definition_ctr_deck";
            // 
            // ribbonButton48
            // 
            this.ribbonButton48.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton48.Image")));
            this.ribbonButton48.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton48.SmallImage")));
            this.ribbonButton48.Text = "Design Explorer";
            // 
            // ribbonButton49
            // 
            this.ribbonButton49.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton49.Image")));
            this.ribbonButton49.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton49.SmallImage")));
            this.ribbonButton49.Text = "Design Explorer";
            // 
            // ribbonButton146
            // 
            this.ribbonButton146.CheckOnClick = true;
            this.ribbonButton146.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton146.Image")));
            this.ribbonButton146.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.ribbonButton146.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton146.SmallImage")));
            this.ribbonButton146.Text = "Scale";
            // 
            // ribbonButton143
            // 
            this.ribbonButton143.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton143.Image")));
            this.ribbonButton143.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton143.SmallImage")));
            // 
            // ribbonButton142
            // 
            this.ribbonButton142.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton142.Image")));
            this.ribbonButton142.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton142.SmallImage")));
            // 
            // ribbonButton141
            // 
            this.ribbonButton141.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton141.Image")));
            this.ribbonButton141.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton141.SmallImage")));
            // 
            // ribbonButton140
            // 
            this.ribbonButton140.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton140.Image")));
            this.ribbonButton140.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton140.SmallImage")));
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "Insert";
            // 
            // m_r_orbo_options
            // 
            this.m_r_orbo_options.Image = ((System.Drawing.Image)(resources.GetObject("m_r_orbo_options.Image")));
            this.m_r_orbo_options.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_r_orbo_options.SmallImage")));
            // 
            // m_rp_dev
            // 
            this.m_rp_dev.Tag = null;
            this.m_rp_dev.Text = null;
            // 
            // m_rb_stop_recording1
            // 
            this.m_rb_stop_recording1.Image = ((System.Drawing.Image)(resources.GetObject("m_rb_stop_recording1.Image")));
            this.m_rb_stop_recording1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.m_rb_stop_recording1.SmallImage = ((System.Drawing.Image)(resources.GetObject("m_rb_stop_recording1.SmallImage")));
            this.m_rb_stop_recording1.Text = "ribbonButton1";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 424);
            this.Controls.Add(this.m_status_strip);
            this.Controls.Add(this.m_ribbon);
            this.IsMdiContainer = true;
            this.Name = "MainWindow";
            this.Text = "Open button, second from the left should not give drop-down menu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Ribbon m_ribbon;
        private System.Windows.Forms.RibbonTab m_rt_home;
        private System.Windows.Forms.RibbonSeparator m_rs_1;
        private System.Windows.Forms.StatusStrip m_status_strip;
        private System.Windows.Forms.RibbonButton ribbonButton5;
        private System.Windows.Forms.RibbonPanel m_rp_operations;
        private System.Windows.Forms.RibbonButtonList m_rbl_operations_recent;
        private System.Windows.Forms.RibbonButton ribbonButton41;
        private System.Windows.Forms.RibbonButton ribbonButton42;
        private System.Windows.Forms.RibbonTab m_rt_view;
        private System.Windows.Forms.RibbonButton ribbonButton48;
        private System.Windows.Forms.RibbonButton ribbonButton49;
        private System.Windows.Forms.RibbonButton ribbonButton104;
        private System.Windows.Forms.RibbonButton ribbonButton105;
        private System.Windows.Forms.RibbonButton ribbonButton3;
        private System.Windows.Forms.RibbonButton ribbonButton4;
        private System.Windows.Forms.RibbonButton ribbonButton14;
        private System.Windows.Forms.RibbonButton ribbonButton15;
        private System.Windows.Forms.RibbonButton ribbonButton16;
        private System.Windows.Forms.RibbonButton ribbonButton17;
        private System.Windows.Forms.RibbonButton ribbonButton18;
        private System.Windows.Forms.RibbonButton ribbonButton19;
        private System.Windows.Forms.RibbonButton ribbonButton20;
        private System.Windows.Forms.RibbonButton ribbonButton21;
        private System.Windows.Forms.RibbonButton ribbonButton22;
        private System.Windows.Forms.RibbonButtonList ribbonButtonList2;
        private System.Windows.Forms.RibbonButton ribbonButton119;
        private System.Windows.Forms.RibbonButton ribbonButton120;
        private System.Windows.Forms.RibbonButton ribbonButton121;
        private System.Windows.Forms.RibbonButton ribbonButton122;
        private System.Windows.Forms.RibbonButton ribbonButton123;
        private System.Windows.Forms.RibbonButton ribbonButton124;
        private System.Windows.Forms.RibbonButton ribbonButton125;
        private System.Windows.Forms.RibbonButton ribbonButton126;
        private System.Windows.Forms.RibbonButton ribbonButton127;
        private System.Windows.Forms.RibbonButton ribbonButton128;
        private System.Windows.Forms.RibbonButton ribbonButton129;
        private System.Windows.Forms.RibbonButton ribbonButton130;
        private System.Windows.Forms.RibbonButton ribbonButton131;
        private System.Windows.Forms.RibbonButton ribbonButton132;
        private System.Windows.Forms.RibbonButton ribbonButton133;
        private System.Windows.Forms.RibbonButton ribbonButton134;
        private System.Windows.Forms.RibbonButton ribbonButton135;
        private System.Windows.Forms.RibbonButton ribbonButton136;
        private System.Windows.Forms.RibbonButton ribbonButton137;
        private System.Windows.Forms.RibbonButton ribbonButton138;
        private System.Windows.Forms.RibbonButton ribbonButton139;
        private System.Windows.Forms.ImageList m_il_allow_xyz;
        private System.Windows.Forms.RibbonButton ribbonButton146;
        private System.Windows.Forms.RibbonButton m_rb_new_design;
        private System.Windows.Forms.RibbonButton m_rb_open;
        private System.Windows.Forms.RibbonButton m_rb_save;
        private System.Windows.Forms.RibbonButton m_rb_undo;
        private System.Windows.Forms.RibbonButton m_rb_redo;
        private System.Windows.Forms.RibbonButton m_rb_help1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.RibbonButton ribbonButton9;
        private System.Windows.Forms.RibbonUpDown ribbonUpDown1;
        private System.Windows.Forms.RibbonHost ribbonHost1;
        private System.Windows.Forms.RibbonButtonList ribbonButtonList3;
        private System.Windows.Forms.RibbonButton ribbonButton143;
        private System.Windows.Forms.RibbonButton ribbonButton142;
        private System.Windows.Forms.RibbonButton ribbonButton141;
        private System.Windows.Forms.RibbonButton ribbonButton140;
        private System.Windows.Forms.RibbonPanel m_rp_context_pane1;
        private System.Windows.Forms.RibbonHost ribbonHost2;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.ImageList m_il_snap_lock;
        private System.Windows.Forms.RibbonOrbOptionButton m_r_orbo_options;
        private System.Windows.Forms.RibbonPanel m_rp_dev;
        private System.Windows.Forms.RibbonButton m_rb_stop_recording1;

        #endregion
    }
}
