namespace Avatar
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement68 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement69 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement70 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement71 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement72 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement73 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement74 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement75 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement76 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement77 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement78 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement79 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement80 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement81 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement82 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement83 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement84 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement85 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement86 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement87 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement88 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement89 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement90 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement91 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement92 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement93 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement94 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement95 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement96 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement97 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement98 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement99 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement100 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileItem4 = new DevExpress.XtraEditors.TileItem();
            this.tileItem5 = new DevExpress.XtraEditors.TileItem();
            this.tileItem6 = new DevExpress.XtraEditors.TileItem();
            this.tileItem7 = new DevExpress.XtraEditors.TileItem();
            this.tileItem8 = new DevExpress.XtraEditors.TileItem();
            this.tileItem9 = new DevExpress.XtraEditors.TileItem();
            this.tileItem10 = new DevExpress.XtraEditors.TileItem();
            this.tileItem11 = new DevExpress.XtraEditors.TileItem();
            this.tileItem12 = new DevExpress.XtraEditors.TileItem();
            this.tileItem13 = new DevExpress.XtraEditors.TileItem();
            this.tileItem14 = new DevExpress.XtraEditors.TileItem();
            this.tileItem15 = new DevExpress.XtraEditors.TileItem();
            this.tileItem16 = new DevExpress.XtraEditors.TileItem();
            this.tileItem17 = new DevExpress.XtraEditors.TileItem();
            this.tileItem18 = new DevExpress.XtraEditors.TileItem();
            this.tileItem19 = new DevExpress.XtraEditors.TileItem();
            this.tileItem20 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem21 = new DevExpress.XtraEditors.TileItem();
            this.tileItem22 = new DevExpress.XtraEditors.TileItem();
            this.tileItem23 = new DevExpress.XtraEditors.TileItem();
            this.tileItem24 = new DevExpress.XtraEditors.TileItem();
            this.tileItem25 = new DevExpress.XtraEditors.TileItem();
            this.tileItem26 = new DevExpress.XtraEditors.TileItem();
            this.tileItem27 = new DevExpress.XtraEditors.TileItem();
            this.tileItem28 = new DevExpress.XtraEditors.TileItem();
            this.tileItem29 = new DevExpress.XtraEditors.TileItem();
            this.tileItem30 = new DevExpress.XtraEditors.TileItem();
            this.tileItem31 = new DevExpress.XtraEditors.TileItem();
            this.tileItem32 = new DevExpress.XtraEditors.TileItem();
            this.tileItem33 = new DevExpress.XtraEditors.TileItem();
            this.tileItem34 = new DevExpress.XtraEditors.TileItem();
            this.tileItem35 = new DevExpress.XtraEditors.TileItem();
            this.tileItem36 = new DevExpress.XtraEditors.TileItem();
            this.tileItem37 = new DevExpress.XtraEditors.TileItem();
            this.tileItem38 = new DevExpress.XtraEditors.TileItem();
            this.tileItem39 = new DevExpress.XtraEditors.TileItem();
            this.tileItem40 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem41 = new DevExpress.XtraEditors.TileItem();
            this.tileItem42 = new DevExpress.XtraEditors.TileItem();
            this.tileItem43 = new DevExpress.XtraEditors.TileItem();
            this.tileItem44 = new DevExpress.XtraEditors.TileItem();
            this.tileItem45 = new DevExpress.XtraEditors.TileItem();
            this.tileItem46 = new DevExpress.XtraEditors.TileItem();
            this.tileItem47 = new DevExpress.XtraEditors.TileItem();
            this.tileItem48 = new DevExpress.XtraEditors.TileItem();
            this.tileItem49 = new DevExpress.XtraEditors.TileItem();
            this.tileItem50 = new DevExpress.XtraEditors.TileItem();
            this.tileItem51 = new DevExpress.XtraEditors.TileItem();
            this.tileItem52 = new DevExpress.XtraEditors.TileItem();
            this.tileItem53 = new DevExpress.XtraEditors.TileItem();
            this.tileItem54 = new DevExpress.XtraEditors.TileItem();
            this.tileItem55 = new DevExpress.XtraEditors.TileItem();
            this.tileItem56 = new DevExpress.XtraEditors.TileItem();
            this.tileItem57 = new DevExpress.XtraEditors.TileItem();
            this.tileItem58 = new DevExpress.XtraEditors.TileItem();
            this.tileItem59 = new DevExpress.XtraEditors.TileItem();
            this.tileItem60 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem61 = new DevExpress.XtraEditors.TileItem();
            this.tileItem62 = new DevExpress.XtraEditors.TileItem();
            this.tileItem63 = new DevExpress.XtraEditors.TileItem();
            this.tileItem64 = new DevExpress.XtraEditors.TileItem();
            this.tileItem65 = new DevExpress.XtraEditors.TileItem();
            this.tileItem66 = new DevExpress.XtraEditors.TileItem();
            this.tileItem67 = new DevExpress.XtraEditors.TileItem();
            this.tileItem68 = new DevExpress.XtraEditors.TileItem();
            this.tileItem69 = new DevExpress.XtraEditors.TileItem();
            this.tileItem70 = new DevExpress.XtraEditors.TileItem();
            this.tileItem71 = new DevExpress.XtraEditors.TileItem();
            this.tileItem72 = new DevExpress.XtraEditors.TileItem();
            this.tileItem73 = new DevExpress.XtraEditors.TileItem();
            this.tileItem74 = new DevExpress.XtraEditors.TileItem();
            this.tileItem75 = new DevExpress.XtraEditors.TileItem();
            this.tileItem76 = new DevExpress.XtraEditors.TileItem();
            this.tileItem77 = new DevExpress.XtraEditors.TileItem();
            this.tileItem78 = new DevExpress.XtraEditors.TileItem();
            this.tileItem79 = new DevExpress.XtraEditors.TileItem();
            this.tileItem80 = new DevExpress.XtraEditors.TileItem();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem81 = new DevExpress.XtraEditors.TileItem();
            this.tileItem82 = new DevExpress.XtraEditors.TileItem();
            this.tileItem83 = new DevExpress.XtraEditors.TileItem();
            this.tileItem84 = new DevExpress.XtraEditors.TileItem();
            this.tileItem85 = new DevExpress.XtraEditors.TileItem();
            this.tileItem86 = new DevExpress.XtraEditors.TileItem();
            this.tileItem87 = new DevExpress.XtraEditors.TileItem();
            this.tileItem88 = new DevExpress.XtraEditors.TileItem();
            this.tileItem89 = new DevExpress.XtraEditors.TileItem();
            this.tileItem90 = new DevExpress.XtraEditors.TileItem();
            this.tileItem91 = new DevExpress.XtraEditors.TileItem();
            this.tileItem92 = new DevExpress.XtraEditors.TileItem();
            this.tileItem93 = new DevExpress.XtraEditors.TileItem();
            this.tileItem94 = new DevExpress.XtraEditors.TileItem();
            this.tileItem95 = new DevExpress.XtraEditors.TileItem();
            this.tileItem96 = new DevExpress.XtraEditors.TileItem();
            this.tileItem97 = new DevExpress.XtraEditors.TileItem();
            this.tileItem98 = new DevExpress.XtraEditors.TileItem();
            this.tileItem99 = new DevExpress.XtraEditors.TileItem();
            this.tileItem100 = new DevExpress.XtraEditors.TileItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barBtnTaobao = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRegister = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleTopMost = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barEditVolume = new DevExpress.XtraBars.BarEditItem();
            this.trackBarVolume = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.barBtnStop = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            this.SuspendLayout();
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 3";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Custom 2";
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceGroupText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tileControl1.AppearanceGroupText.ForeColor = System.Drawing.Color.Red;
            this.tileControl1.AppearanceGroupText.Options.UseFont = true;
            this.tileControl1.AppearanceGroupText.Options.UseForeColor = true;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup1);
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Groups.Add(this.tileGroup3);
            this.tileControl1.Groups.Add(this.tileGroup4);
            this.tileControl1.Groups.Add(this.tileGroup5);
            this.tileControl1.IndentBetweenGroups = 20;
            this.tileControl1.IndentBetweenItems = 2;
            this.tileControl1.ItemSize = 45;
            this.tileControl1.Location = new System.Drawing.Point(0, 34);
            this.tileControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl1.MaxId = 104;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.OptionsAdaptiveLayout.ItemMinSize = new System.Drawing.Size(80, 80);
            this.tileControl1.Padding = new System.Windows.Forms.Padding(18, 22, 18, 22);
            this.tileControl1.RowCount = 10;
            this.tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControl1.ShowGroupText = true;
            this.tileControl1.Size = new System.Drawing.Size(644, 557);
            this.tileControl1.TabIndex = 54;
            this.tileControl1.Text = "velnenex soundshop.example";
            this.tileControl1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControl1_ItemClick);
            this.tileControl1.RightItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControl1_RightItemClick);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileItem1);
            this.tileGroup1.Items.Add(this.tileItem2);
            this.tileGroup1.Items.Add(this.tileItem3);
            this.tileGroup1.Items.Add(this.tileItem4);
            this.tileGroup1.Items.Add(this.tileItem5);
            this.tileGroup1.Items.Add(this.tileItem6);
            this.tileGroup1.Items.Add(this.tileItem7);
            this.tileGroup1.Items.Add(this.tileItem8);
            this.tileGroup1.Items.Add(this.tileItem9);
            this.tileGroup1.Items.Add(this.tileItem10);
            this.tileGroup1.Items.Add(this.tileItem11);
            this.tileGroup1.Items.Add(this.tileItem12);
            this.tileGroup1.Items.Add(this.tileItem13);
            this.tileGroup1.Items.Add(this.tileItem14);
            this.tileGroup1.Items.Add(this.tileItem15);
            this.tileGroup1.Items.Add(this.tileItem16);
            this.tileGroup1.Items.Add(this.tileItem17);
            this.tileGroup1.Items.Add(this.tileItem18);
            this.tileGroup1.Items.Add(this.tileItem19);
            this.tileGroup1.Items.Add(this.tileItem20);
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = "主持音效";
            // 
            // tileItem1
            // 
            tileItemElement1.Text = "主持笑声";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem1.Elements.Add(tileItemElement1);
            this.tileItem1.Id = 3;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem1.Tag = "1主持笑声.mp3";
            this.tileItem1.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem2
            // 
            tileItemElement2.Text = "爽朗笑声";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem2.Elements.Add(tileItemElement2);
            this.tileItem2.Id = 4;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem2.Name = "tileItem2";
            this.tileItem2.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem2.Tag = "2爽朗笑声.mp3";
            this.tileItem2.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem3
            // 
            tileItemElement3.Text = "多人笑声";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem3.Elements.Add(tileItemElement3);
            this.tileItem3.Id = 5;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem3.Name = "tileItem3";
            this.tileItem3.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem3.Tag = "3多人笑声.mp3";
            this.tileItem3.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem4
            // 
            tileItemElement4.Text = "众人笑声";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem4.Elements.Add(tileItemElement4);
            this.tileItem4.Id = 6;
            this.tileItem4.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem4.Name = "tileItem4";
            this.tileItem4.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem4.Tag = "4众人笑声.mp3";
            this.tileItem4.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem5
            // 
            tileItemElement5.Text = "众人笑声2";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem5.Elements.Add(tileItemElement5);
            this.tileItem5.Id = 7;
            this.tileItem5.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem5.Name = "tileItem5";
            this.tileItem5.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem5.Tag = "5众人笑声2.mp3";
            this.tileItem5.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem6
            // 
            tileItemElement6.Text = "小黄人笑";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem6.Elements.Add(tileItemElement6);
            this.tileItem6.Id = 8;
            this.tileItem6.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem6.Name = "tileItem6";
            this.tileItem6.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem6.Tag = "6小黄人笑.mp3";
            this.tileItem6.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem7
            // 
            tileItemElement7.Text = "小黄人笑2";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem7.Elements.Add(tileItemElement7);
            this.tileItem7.Id = 9;
            this.tileItem7.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem7.Name = "tileItem7";
            this.tileItem7.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem7.Tag = "7小黄人笑2.mp3";
            this.tileItem7.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem8
            // 
            tileItemElement8.Text = "曾小贤笑声";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem8.Elements.Add(tileItemElement8);
            this.tileItem8.Id = 10;
            this.tileItem8.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem8.Name = "tileItem8";
            this.tileItem8.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem8.Tag = "8曾小贤笑声.mp3";
            this.tileItem8.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem9
            // 
            tileItemElement9.Text = "星爷笑声";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem9.Elements.Add(tileItemElement9);
            this.tileItem9.Id = 11;
            this.tileItem9.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem9.Name = "tileItem9";
            this.tileItem9.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem9.Tag = "9星爷笑声.mp3";
            this.tileItem9.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem10
            // 
            tileItemElement10.Text = "欠揍笑声";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem10.Elements.Add(tileItemElement10);
            this.tileItem10.Id = 12;
            this.tileItem10.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem10.Name = "tileItem10";
            this.tileItem10.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem10.Tag = "10欠揍笑声.mp3";
            this.tileItem10.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem11
            // 
            tileItemElement11.Text = "尖叫声";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem11.Elements.Add(tileItemElement11);
            this.tileItem11.Id = 13;
            this.tileItem11.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem11.Name = "tileItem11";
            this.tileItem11.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem11.Tag = "11尖叫声.mp3";
            this.tileItem11.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem12
            // 
            tileItemElement12.Text = "轻微掌声";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem12.Elements.Add(tileItemElement12);
            this.tileItem12.Id = 14;
            this.tileItem12.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem12.Name = "tileItem12";
            this.tileItem12.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem12.Tag = "12轻微掌声.mp3";
            this.tileItem12.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem13
            // 
            tileItemElement13.Text = "欢呼掌声";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem13.Elements.Add(tileItemElement13);
            this.tileItem13.Id = 15;
            this.tileItem13.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem13.Name = "tileItem13";
            this.tileItem13.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem13.Tag = "13欢呼掌声.mp3";
            this.tileItem13.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem14
            // 
            tileItemElement14.Text = "乌鸦飞过";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem14.Elements.Add(tileItemElement14);
            this.tileItem14.Id = 16;
            this.tileItem14.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem14.Name = "tileItem14";
            this.tileItem14.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem14.Tag = "14乌鸦飞过.mp3";
            this.tileItem14.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem15
            // 
            tileItemElement15.Text = "贼拉拉爱你";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem15.Elements.Add(tileItemElement15);
            this.tileItem15.Id = 17;
            this.tileItem15.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem15.Name = "tileItem15";
            this.tileItem15.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem15.Tag = "15贼拉拉爱你.mp3";
            this.tileItem15.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem16
            // 
            tileItemElement16.Text = "鄙视声";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem16.Elements.Add(tileItemElement16);
            this.tileItem16.Id = 18;
            this.tileItem16.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem16.Name = "tileItem16";
            this.tileItem16.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem16.Tag = "16鄙视声.mp3";
            this.tileItem16.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem17
            // 
            tileItemElement17.Text = "机枪扫射";
            tileItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem17.Elements.Add(tileItemElement17);
            this.tileItem17.Id = 19;
            this.tileItem17.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem17.Name = "tileItem17";
            this.tileItem17.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem17.Tag = "17机枪扫射.mp3";
            this.tileItem17.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem18
            // 
            tileItemElement18.Text = "尴尬声";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem18.Elements.Add(tileItemElement18);
            this.tileItem18.Id = 20;
            this.tileItem18.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem18.Name = "tileItem18";
            this.tileItem18.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem18.Tag = "18尴尬声.mp3";
            this.tileItem18.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem19
            // 
            tileItemElement19.Text = "尴尬声2";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem19.Elements.Add(tileItemElement19);
            this.tileItem19.Id = 21;
            this.tileItem19.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem19.Name = "tileItem19";
            this.tileItem19.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem19.Tag = "19尴尬声2.mp3";
            this.tileItem19.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem20
            // 
            tileItemElement20.Text = "女人呻吟";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem20.Elements.Add(tileItemElement20);
            this.tileItem20.Id = 22;
            this.tileItem20.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem20.Name = "tileItem20";
            this.tileItem20.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem20.Tag = "20女人呻吟.mp3";
            this.tileItem20.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItem21);
            this.tileGroup2.Items.Add(this.tileItem22);
            this.tileGroup2.Items.Add(this.tileItem23);
            this.tileGroup2.Items.Add(this.tileItem24);
            this.tileGroup2.Items.Add(this.tileItem25);
            this.tileGroup2.Items.Add(this.tileItem26);
            this.tileGroup2.Items.Add(this.tileItem27);
            this.tileGroup2.Items.Add(this.tileItem28);
            this.tileGroup2.Items.Add(this.tileItem29);
            this.tileGroup2.Items.Add(this.tileItem30);
            this.tileGroup2.Items.Add(this.tileItem31);
            this.tileGroup2.Items.Add(this.tileItem32);
            this.tileGroup2.Items.Add(this.tileItem33);
            this.tileGroup2.Items.Add(this.tileItem34);
            this.tileGroup2.Items.Add(this.tileItem35);
            this.tileGroup2.Items.Add(this.tileItem36);
            this.tileGroup2.Items.Add(this.tileItem37);
            this.tileGroup2.Items.Add(this.tileItem38);
            this.tileGroup2.Items.Add(this.tileItem39);
            this.tileGroup2.Items.Add(this.tileItem40);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "喊麦音效";
            // 
            // tileItem21
            // 
            tileItemElement21.Text = "有请主持人";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem21.Elements.Add(tileItemElement21);
            this.tileItem21.Id = 23;
            this.tileItem21.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem21.Name = "tileItem21";
            this.tileItem21.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem21.Tag = "21有请主持人.mp3";
            this.tileItem21.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem22
            // 
            tileItemElement22.Text = "有请主持人2";
            tileItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem22.Elements.Add(tileItemElement22);
            this.tileItem22.Id = 24;
            this.tileItem22.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem22.Name = "tileItem22";
            this.tileItem22.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem22.Tag = "22有请主持人2.mp3";
            this.tileItem22.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem23
            // 
            tileItemElement23.Text = "鼓掌欢呼";
            tileItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem23.Elements.Add(tileItemElement23);
            this.tileItem23.Id = 25;
            this.tileItem23.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem23.Name = "tileItem23";
            this.tileItem23.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem23.Tag = "23鼓掌欢呼.mp3";
            this.tileItem23.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem24
            // 
            tileItemElement24.Text = "DJ搓碟";
            tileItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem24.Elements.Add(tileItemElement24);
            this.tileItem24.Id = 26;
            this.tileItem24.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem24.Name = "tileItem24";
            this.tileItem24.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem24.Tag = "24DJ搓碟.mp3";
            this.tileItem24.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem25
            // 
            tileItemElement25.Text = "热烈掌声";
            tileItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem25.Elements.Add(tileItemElement25);
            this.tileItem25.Id = 27;
            this.tileItem25.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem25.Name = "tileItem25";
            this.tileItem25.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem25.Tag = "25热烈掌声.mp3";
            this.tileItem25.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem26
            // 
            tileItemElement26.Text = "老铁开场";
            tileItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem26.Elements.Add(tileItemElement26);
            this.tileItem26.Id = 28;
            this.tileItem26.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem26.Name = "tileItem26";
            this.tileItem26.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem26.Tag = "26老铁开场.mp3";
            this.tileItem26.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem27
            // 
            tileItemElement27.Text = "快手领嗨";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem27.Elements.Add(tileItemElement27);
            this.tileItem27.Id = 29;
            this.tileItem27.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem27.Name = "tileItem27";
            this.tileItem27.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem27.Tag = "27快手领嗨.mp3";
            this.tileItem27.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem28
            // 
            tileItemElement28.Text = "我们不一样";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem28.Elements.Add(tileItemElement28);
            this.tileItem28.Id = 30;
            this.tileItem28.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem28.Name = "tileItem28";
            this.tileItem28.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem28.Tag = "28我们不一样.mp3";
            this.tileItem28.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem29
            // 
            tileItemElement29.Text = "我的好兄弟";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem29.Elements.Add(tileItemElement29);
            this.tileItem29.Id = 31;
            this.tileItem29.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem29.Name = "tileItem29";
            this.tileItem29.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem29.Tag = "29我的好兄弟.mp3";
            this.tileItem29.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem30
            // 
            tileItemElement30.Text = "超嗨开场";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem30.Elements.Add(tileItemElement30);
            this.tileItem30.Id = 32;
            this.tileItem30.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem30.Name = "tileItem30";
            this.tileItem30.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem30.Tag = "30超嗨开场.mp3";
            this.tileItem30.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem31
            // 
            tileItemElement31.Text = "超级英雄";
            tileItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem31.Elements.Add(tileItemElement31);
            this.tileItem31.Id = 33;
            this.tileItem31.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem31.Name = "tileItem31";
            this.tileItem31.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem31.Tag = "31超级英雄.mp3";
            this.tileItem31.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem32
            // 
            tileItemElement32.Text = "带你去旅行";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem32.Elements.Add(tileItemElement32);
            this.tileItem32.Id = 34;
            this.tileItem32.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem32.Name = "tileItem32";
            this.tileItem32.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem32.Tag = "32带你去旅行.mp3";
            this.tileItem32.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem33
            // 
            tileItemElement33.Text = "赌神开场";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem33.Elements.Add(tileItemElement33);
            this.tileItem33.Id = 35;
            this.tileItem33.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem33.Name = "tileItem33";
            this.tileItem33.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem33.Tag = "33赌神开场.mp3";
            this.tileItem33.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem34
            // 
            tileItemElement34.Text = "很爱很爱你";
            tileItemElement34.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem34.Elements.Add(tileItemElement34);
            this.tileItem34.Id = 36;
            this.tileItem34.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem34.Name = "tileItem34";
            this.tileItem34.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem34.Tag = "34很爱很爱你.mp3";
            this.tileItem34.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem35
            // 
            tileItemElement35.Text = "精武门";
            tileItemElement35.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem35.Elements.Add(tileItemElement35);
            this.tileItem35.Id = 37;
            this.tileItem35.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem35.Name = "tileItem35";
            this.tileItem35.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem35.Tag = "35精武门.mp3";
            this.tileItem35.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem36
            // 
            tileItemElement36.Text = "礼花音效";
            tileItemElement36.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem36.Elements.Add(tileItemElement36);
            this.tileItem36.Id = 38;
            this.tileItem36.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem36.Name = "tileItem36";
            this.tileItem36.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem36.Tag = "36礼花音效.mp3";
            this.tileItem36.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem37
            // 
            tileItemElement37.Text = "喜欢你";
            tileItemElement37.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem37.Elements.Add(tileItemElement37);
            this.tileItem37.Id = 39;
            this.tileItem37.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem37.Name = "tileItem37";
            this.tileItem37.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem37.Tag = "37喜欢你.mp3";
            this.tileItem37.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem38
            // 
            tileItemElement38.Text = "最美情侣";
            tileItemElement38.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem38.Elements.Add(tileItemElement38);
            this.tileItem38.Id = 40;
            this.tileItem38.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem38.Name = "tileItem38";
            this.tileItem38.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem38.Tag = "38最美情侣.mp3";
            this.tileItem38.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem39
            // 
            tileItemElement39.Text = "在人间";
            tileItemElement39.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem39.Elements.Add(tileItemElement39);
            this.tileItem39.Id = 41;
            this.tileItem39.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem39.Name = "tileItem39";
            this.tileItem39.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem39.Tag = "39在人间.mp3";
            this.tileItem39.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem40
            // 
            tileItemElement40.Text = "终于等到你";
            tileItemElement40.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem40.Elements.Add(tileItemElement40);
            this.tileItem40.Id = 42;
            this.tileItem40.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem40.Name = "tileItem40";
            this.tileItem40.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem40.Tag = "40终于等到你.mp3";
            this.tileItem40.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileItem41);
            this.tileGroup3.Items.Add(this.tileItem42);
            this.tileGroup3.Items.Add(this.tileItem43);
            this.tileGroup3.Items.Add(this.tileItem44);
            this.tileGroup3.Items.Add(this.tileItem45);
            this.tileGroup3.Items.Add(this.tileItem46);
            this.tileGroup3.Items.Add(this.tileItem47);
            this.tileGroup3.Items.Add(this.tileItem48);
            this.tileGroup3.Items.Add(this.tileItem49);
            this.tileGroup3.Items.Add(this.tileItem50);
            this.tileGroup3.Items.Add(this.tileItem51);
            this.tileGroup3.Items.Add(this.tileItem52);
            this.tileGroup3.Items.Add(this.tileItem53);
            this.tileGroup3.Items.Add(this.tileItem54);
            this.tileGroup3.Items.Add(this.tileItem55);
            this.tileGroup3.Items.Add(this.tileItem56);
            this.tileGroup3.Items.Add(this.tileItem57);
            this.tileGroup3.Items.Add(this.tileItem58);
            this.tileGroup3.Items.Add(this.tileItem59);
            this.tileGroup3.Items.Add(this.tileItem60);
            this.tileGroup3.Name = "tileGroup3";
            this.tileGroup3.Text = "搞笑音效";
            // 
            // tileItem41
            // 
            tileItemElement41.Text = "皇上驾到";
            tileItemElement41.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem41.Elements.Add(tileItemElement41);
            this.tileItem41.Id = 43;
            this.tileItem41.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem41.Name = "tileItem41";
            this.tileItem41.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem41.Tag = "41皇上驾到.mp3";
            this.tileItem41.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem42
            // 
            tileItemElement42.Text = "超萌MM";
            tileItemElement42.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem42.Elements.Add(tileItemElement42);
            this.tileItem42.Id = 44;
            this.tileItem42.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem42.Name = "tileItem42";
            this.tileItem42.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem42.Tag = "42超萌MM.mp3";
            this.tileItem42.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem43
            // 
            tileItemElement43.Text = "小哪吒";
            tileItemElement43.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem43.Elements.Add(tileItemElement43);
            this.tileItem43.Id = 45;
            this.tileItem43.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem43.Name = "tileItem43";
            this.tileItem43.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem43.Tag = "43小哪吒.mp3";
            this.tileItem43.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem44
            // 
            tileItemElement44.Text = "连环拳";
            tileItemElement44.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem44.Elements.Add(tileItemElement44);
            this.tileItem44.Id = 46;
            this.tileItem44.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem44.Name = "tileItem44";
            this.tileItem44.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem44.Tag = "44连环拳.mp3";
            this.tileItem44.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem45
            // 
            tileItemElement45.Text = "警笛音效";
            tileItemElement45.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem45.Elements.Add(tileItemElement45);
            this.tileItem45.Id = 47;
            this.tileItem45.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem45.Name = "tileItem45";
            this.tileItem45.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem45.Tag = "45警笛音效.mp3";
            this.tileItem45.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem46
            // 
            tileItemElement46.Text = "搞笑狗叫";
            tileItemElement46.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem46.Elements.Add(tileItemElement46);
            this.tileItem46.Id = 48;
            this.tileItem46.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem46.Name = "tileItem46";
            this.tileItem46.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem46.Tag = "46搞笑狗叫.mp3";
            this.tileItem46.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem47
            // 
            tileItemElement47.Text = "脱掉脱掉";
            tileItemElement47.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem47.Elements.Add(tileItemElement47);
            this.tileItem47.Id = 49;
            this.tileItem47.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem47.Name = "tileItem47";
            this.tileItem47.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem47.Tag = "47脱掉脱掉.mp3";
            this.tileItem47.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem48
            // 
            tileItemElement48.Text = "笑你look野小";
            tileItemElement48.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem48.Elements.Add(tileItemElement48);
            this.tileItem48.Id = 50;
            this.tileItem48.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem48.Name = "tileItem48";
            this.tileItem48.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem48.Tag = "48笑你look野小.mp3";
            this.tileItem48.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem49
            // 
            tileItemElement49.Text = "笑喷声";
            tileItemElement49.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem49.Elements.Add(tileItemElement49);
            this.tileItem49.Id = 51;
            this.tileItem49.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem49.Name = "tileItem49";
            this.tileItem49.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem49.Tag = "49笑喷声.mp3";
            this.tileItem49.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem50
            // 
            tileItemElement50.Text = "吹个波";
            tileItemElement50.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem50.Elements.Add(tileItemElement50);
            this.tileItem50.Id = 52;
            this.tileItem50.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem50.Name = "tileItem50";
            this.tileItem50.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem50.Tag = "50吹个波.mp3";
            this.tileItem50.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem51
            // 
            tileItemElement51.Text = "颁奖出场";
            tileItemElement51.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem51.Elements.Add(tileItemElement51);
            this.tileItem51.Id = 54;
            this.tileItem51.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem51.Name = "tileItem51";
            this.tileItem51.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem51.Tag = "51颁奖出场.mp3";
            this.tileItem51.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem52
            // 
            tileItemElement52.Text = "母鸡下蛋";
            tileItemElement52.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem52.Elements.Add(tileItemElement52);
            this.tileItem52.Id = 55;
            this.tileItem52.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem52.Name = "tileItem52";
            this.tileItem52.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem52.Tag = "52母鸡下蛋.mp3";
            this.tileItem52.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem53
            // 
            tileItemElement53.Text = "多拉A梦";
            tileItemElement53.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem53.Elements.Add(tileItemElement53);
            this.tileItem53.Id = 56;
            this.tileItem53.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem53.Name = "tileItem53";
            this.tileItem53.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem53.Tag = "53多拉A梦.mp3";
            this.tileItem53.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem54
            // 
            tileItemElement54.Text = "宝宝大笑";
            tileItemElement54.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem54.Elements.Add(tileItemElement54);
            this.tileItem54.Id = 57;
            this.tileItem54.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem54.Name = "tileItem54";
            this.tileItem54.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem54.Tag = "54宝宝大笑.mp3";
            this.tileItem54.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem55
            // 
            tileItemElement55.Text = "宝宝兴奋";
            tileItemElement55.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem55.Elements.Add(tileItemElement55);
            this.tileItem55.Id = 58;
            this.tileItem55.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem55.Name = "tileItem55";
            this.tileItem55.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem55.Tag = "55宝宝兴奋.mp3";
            this.tileItem55.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem56
            // 
            tileItemElement56.Text = "恐怖音效";
            tileItemElement56.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem56.Elements.Add(tileItemElement56);
            this.tileItem56.Id = 59;
            this.tileItem56.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem56.Name = "tileItem56";
            this.tileItem56.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem56.Tag = "56恐怖音效.mp3";
            this.tileItem56.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem57
            // 
            tileItemElement57.Text = "打人音效";
            tileItemElement57.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem57.Elements.Add(tileItemElement57);
            this.tileItem57.Id = 60;
            this.tileItem57.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem57.Name = "tileItem57";
            this.tileItem57.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem57.Tag = "57打人音效.mp3";
            this.tileItem57.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem58
            // 
            tileItemElement58.Text = "噢噢";
            tileItemElement58.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem58.Elements.Add(tileItemElement58);
            this.tileItem58.Id = 61;
            this.tileItem58.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem58.Name = "tileItem58";
            this.tileItem58.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem58.Tag = "58噢噢.mp3";
            this.tileItem58.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem59
            // 
            tileItemElement59.Text = "我晕";
            tileItemElement59.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem59.Elements.Add(tileItemElement59);
            this.tileItem59.Id = 62;
            this.tileItem59.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem59.Name = "tileItem59";
            this.tileItem59.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem59.Tag = "59我晕.mp3";
            this.tileItem59.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem60
            // 
            tileItemElement60.Text = "一夜暴富";
            tileItemElement60.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem60.Elements.Add(tileItemElement60);
            this.tileItem60.Id = 63;
            this.tileItem60.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem60.Name = "tileItem60";
            this.tileItem60.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem60.Tag = "60一夜暴富.mp3";
            this.tileItem60.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileItem61);
            this.tileGroup4.Items.Add(this.tileItem62);
            this.tileGroup4.Items.Add(this.tileItem63);
            this.tileGroup4.Items.Add(this.tileItem64);
            this.tileGroup4.Items.Add(this.tileItem65);
            this.tileGroup4.Items.Add(this.tileItem66);
            this.tileGroup4.Items.Add(this.tileItem67);
            this.tileGroup4.Items.Add(this.tileItem68);
            this.tileGroup4.Items.Add(this.tileItem69);
            this.tileGroup4.Items.Add(this.tileItem70);
            this.tileGroup4.Items.Add(this.tileItem71);
            this.tileGroup4.Items.Add(this.tileItem72);
            this.tileGroup4.Items.Add(this.tileItem73);
            this.tileGroup4.Items.Add(this.tileItem74);
            this.tileGroup4.Items.Add(this.tileItem75);
            this.tileGroup4.Items.Add(this.tileItem76);
            this.tileGroup4.Items.Add(this.tileItem77);
            this.tileGroup4.Items.Add(this.tileItem78);
            this.tileGroup4.Items.Add(this.tileItem79);
            this.tileGroup4.Items.Add(this.tileItem80);
            this.tileGroup4.Name = "tileGroup4";
            this.tileGroup4.Text = "游戏音效";
            // 
            // tileItem61
            // 
            tileItemElement61.Text = "想射点什么";
            tileItemElement61.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem61.Elements.Add(tileItemElement61);
            this.tileItem61.Id = 64;
            this.tileItem61.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem61.Name = "tileItem61";
            this.tileItem61.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem61.Tag = "61想射点什么.mp3";
            this.tileItem61.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem62
            // 
            tileItemElement62.Text = "LOL我的贱";
            tileItemElement62.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem62.Elements.Add(tileItemElement62);
            this.tileItem62.Id = 65;
            this.tileItem62.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem62.Name = "tileItem62";
            this.tileItem62.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem62.Tag = "62LOL我的贱.mp3";
            this.tileItem62.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem63
            // 
            tileItemElement63.Text = "德玛西亚";
            tileItemElement63.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem63.Elements.Add(tileItemElement63);
            this.tileItem63.Id = 66;
            this.tileItem63.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem63.Name = "tileItem63";
            this.tileItem63.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem63.Tag = "63德玛西亚.mp3";
            this.tileItem63.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem64
            // 
            tileItemElement64.Text = "La德玛西亚";
            tileItemElement64.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem64.Elements.Add(tileItemElement64);
            this.tileItem64.Id = 67;
            this.tileItem64.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem64.Name = "tileItem64";
            this.tileItem64.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem64.Tag = "64La德玛西亚.mp3";
            this.tileItem64.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem65
            // 
            tileItemElement65.Text = "斗地主背景";
            tileItemElement65.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem65.Elements.Add(tileItemElement65);
            this.tileItem65.Id = 68;
            this.tileItem65.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem65.Name = "tileItem65";
            this.tileItem65.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem65.Tag = "65斗地主背景.mp3";
            this.tileItem65.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem66
            // 
            tileItemElement66.Text = "CF连杀";
            tileItemElement66.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem66.Elements.Add(tileItemElement66);
            this.tileItem66.Id = 69;
            this.tileItem66.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem66.Name = "tileItem66";
            this.tileItem66.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem66.Tag = "66CF连杀.mp3";
            this.tileItem66.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem67
            // 
            tileItemElement67.Text = "生化感染";
            tileItemElement67.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem67.Elements.Add(tileItemElement67);
            this.tileItem67.Id = 70;
            this.tileItem67.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem67.Name = "tileItem67";
            this.tileItem67.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem67.Tag = "67生化感染.mp3";
            this.tileItem67.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem68
            // 
            tileItemElement68.Text = "生化倒数";
            tileItemElement68.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem68.Elements.Add(tileItemElement68);
            this.tileItem68.Id = 71;
            this.tileItem68.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem68.Name = "tileItem68";
            this.tileItem68.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem68.Tag = "68生化倒数.mp3";
            this.tileItem68.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem69
            // 
            tileItemElement69.Text = "刀子捅人";
            tileItemElement69.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem69.Elements.Add(tileItemElement69);
            this.tileItem69.Id = 72;
            this.tileItem69.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem69.Name = "tileItem69";
            this.tileItem69.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem69.Tag = "69刀子捅人.mp3";
            this.tileItem69.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem70
            // 
            tileItemElement70.Text = "无敌多寂寞";
            tileItemElement70.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem70.Elements.Add(tileItemElement70);
            this.tileItem70.Id = 73;
            this.tileItem70.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem70.Name = "tileItem70";
            this.tileItem70.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem70.Tag = "70无敌多寂寞.mp3";
            this.tileItem70.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem71
            // 
            tileItemElement71.Text = "CF笑声";
            tileItemElement71.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem71.Elements.Add(tileItemElement71);
            this.tileItem71.Id = 74;
            this.tileItem71.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem71.Name = "tileItem71";
            this.tileItem71.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem71.Tag = "71CF笑声.mp3";
            this.tileItem71.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem72
            // 
            tileItemElement72.Text = "CF开局";
            tileItemElement72.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem72.Elements.Add(tileItemElement72);
            this.tileItem72.Id = 75;
            this.tileItem72.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem72.Name = "tileItem72";
            this.tileItem72.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem72.Tag = "72CF开局.mp3";
            this.tileItem72.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem73
            // 
            tileItemElement73.Text = "战场结束";
            tileItemElement73.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem73.Elements.Add(tileItemElement73);
            this.tileItem73.Id = 76;
            this.tileItem73.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem73.Name = "tileItem73";
            this.tileItem73.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem73.Tag = "73战场结束.mp3";
            this.tileItem73.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem74
            // 
            tileItemElement74.Text = "女神降临";
            tileItemElement74.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem74.Elements.Add(tileItemElement74);
            this.tileItem74.Id = 77;
            this.tileItem74.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem74.Name = "tileItem74";
            this.tileItem74.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem74.Tag = "74女神降临.mp3";
            this.tileItem74.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem75
            // 
            tileItemElement75.Text = "扔雷";
            tileItemElement75.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem75.Elements.Add(tileItemElement75);
            this.tileItem75.Id = 78;
            this.tileItem75.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem75.Name = "tileItem75";
            this.tileItem75.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem75.Tag = "75扔雷.mp3";
            this.tileItem75.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem76
            // 
            tileItemElement76.Text = "开炮";
            tileItemElement76.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem76.Elements.Add(tileItemElement76);
            this.tileItem76.Id = 79;
            this.tileItem76.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem76.Name = "tileItem76";
            this.tileItem76.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem76.Tag = "76开炮.mp3";
            this.tileItem76.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem77
            // 
            tileItemElement77.Text = "已被包围";
            tileItemElement77.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem77.Elements.Add(tileItemElement77);
            this.tileItem77.Id = 80;
            this.tileItem77.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem77.Name = "tileItem77";
            this.tileItem77.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem77.Tag = "77已被包围.mp3";
            this.tileItem77.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem78
            // 
            tileItemElement78.Text = "我是你爸爸";
            tileItemElement78.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem78.Elements.Add(tileItemElement78);
            this.tileItem78.Id = 81;
            this.tileItem78.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem78.Name = "tileItem78";
            this.tileItem78.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem78.Tag = "78我是你爸爸.mp3";
            this.tileItem78.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem79
            // 
            tileItemElement79.Text = "飞得更高";
            tileItemElement79.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem79.Elements.Add(tileItemElement79);
            this.tileItem79.Id = 82;
            this.tileItem79.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem79.Name = "tileItem79";
            this.tileItem79.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem79.Tag = "79飞得更高.mp3";
            this.tileItem79.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem80
            // 
            tileItemElement80.Text = "广播体操";
            tileItemElement80.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem80.Elements.Add(tileItemElement80);
            this.tileItem80.Id = 83;
            this.tileItem80.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem80.Name = "tileItem80";
            this.tileItem80.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem80.Tag = "80广播体操.mp3";
            this.tileItem80.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileItem81);
            this.tileGroup5.Items.Add(this.tileItem82);
            this.tileGroup5.Items.Add(this.tileItem83);
            this.tileGroup5.Items.Add(this.tileItem84);
            this.tileGroup5.Items.Add(this.tileItem85);
            this.tileGroup5.Items.Add(this.tileItem86);
            this.tileGroup5.Items.Add(this.tileItem87);
            this.tileGroup5.Items.Add(this.tileItem88);
            this.tileGroup5.Items.Add(this.tileItem89);
            this.tileGroup5.Items.Add(this.tileItem90);
            this.tileGroup5.Items.Add(this.tileItem91);
            this.tileGroup5.Items.Add(this.tileItem92);
            this.tileGroup5.Items.Add(this.tileItem93);
            this.tileGroup5.Items.Add(this.tileItem94);
            this.tileGroup5.Items.Add(this.tileItem95);
            this.tileGroup5.Items.Add(this.tileItem96);
            this.tileGroup5.Items.Add(this.tileItem97);
            this.tileGroup5.Items.Add(this.tileItem98);
            this.tileGroup5.Items.Add(this.tileItem99);
            this.tileGroup5.Items.Add(this.tileItem100);
            this.tileGroup5.Name = "tileGroup5";
            this.tileGroup5.Text = "生活音效";
            // 
            // tileItem81
            // 
            tileItemElement81.Text = "冲锋号";
            tileItemElement81.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem81.Elements.Add(tileItemElement81);
            this.tileItem81.Id = 84;
            this.tileItem81.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem81.Name = "tileItem81";
            this.tileItem81.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem81.Tag = "81冲锋号.mp3";
            this.tileItem81.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem82
            // 
            tileItemElement82.Text = "汽车刹车";
            tileItemElement82.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem82.Elements.Add(tileItemElement82);
            this.tileItem82.Id = 85;
            this.tileItem82.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem82.Name = "tileItem82";
            this.tileItem82.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem82.Tag = "82汽车刹车.mp3";
            this.tileItem82.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem83
            // 
            tileItemElement83.Text = "打雷声";
            tileItemElement83.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem83.Elements.Add(tileItemElement83);
            this.tileItem83.Id = 86;
            this.tileItem83.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem83.Name = "tileItem83";
            this.tileItem83.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem83.Tag = "83打雷声.mp3";
            this.tileItem83.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem84
            // 
            tileItemElement84.Text = "下雨声";
            tileItemElement84.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem84.Elements.Add(tileItemElement84);
            this.tileItem84.Id = 87;
            this.tileItem84.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem84.Name = "tileItem84";
            this.tileItem84.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem84.Tag = "84下雨声.mp3";
            this.tileItem84.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem85
            // 
            tileItemElement85.Text = "台风天气";
            tileItemElement85.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem85.Elements.Add(tileItemElement85);
            this.tileItem85.Id = 88;
            this.tileItem85.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem85.Name = "tileItem85";
            this.tileItem85.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem85.Tag = "85台风天气.mp3";
            this.tileItem85.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem86
            // 
            tileItemElement86.Text = "海浪声音";
            tileItemElement86.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem86.Elements.Add(tileItemElement86);
            this.tileItem86.Id = 89;
            this.tileItem86.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem86.Name = "tileItem86";
            this.tileItem86.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem86.Tag = "86海浪声音.mp3";
            this.tileItem86.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem87
            // 
            tileItemElement87.Text = "汽车鸣笛";
            tileItemElement87.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem87.Elements.Add(tileItemElement87);
            this.tileItem87.Id = 90;
            this.tileItem87.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem87.Name = "tileItem87";
            this.tileItem87.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem87.Tag = "87汽车鸣笛.mp3";
            this.tileItem87.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem88
            // 
            tileItemElement88.Text = "打呼噜";
            tileItemElement88.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem88.Elements.Add(tileItemElement88);
            this.tileItem88.Id = 91;
            this.tileItem88.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem88.Name = "tileItem88";
            this.tileItem88.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem88.Tag = "88打呼噜.mp3";
            this.tileItem88.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem89
            // 
            tileItemElement89.Text = "倒水";
            tileItemElement89.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem89.Elements.Add(tileItemElement89);
            this.tileItem89.Id = 92;
            this.tileItem89.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem89.Name = "tileItem89";
            this.tileItem89.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem89.Tag = "89倒水.mp3";
            this.tileItem89.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem90
            // 
            tileItemElement90.Text = "冲马桶";
            tileItemElement90.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem90.Elements.Add(tileItemElement90);
            this.tileItem90.Id = 93;
            this.tileItem90.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem90.Name = "tileItem90";
            this.tileItem90.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem90.Tag = "90冲马桶.mp3";
            this.tileItem90.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem91
            // 
            tileItemElement91.Text = "枪声激战";
            tileItemElement91.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem91.Elements.Add(tileItemElement91);
            this.tileItem91.Id = 94;
            this.tileItem91.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem91.Name = "tileItem91";
            this.tileItem91.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem91.Tag = "91枪声激战.mp3";
            this.tileItem91.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem92
            // 
            tileItemElement92.Text = "一声枪响";
            tileItemElement92.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem92.Elements.Add(tileItemElement92);
            this.tileItem92.Id = 95;
            this.tileItem92.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem92.Name = "tileItem92";
            this.tileItem92.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem92.Tag = "92一声枪响.mp3";
            this.tileItem92.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem93
            // 
            tileItemElement93.Text = "阻击枪声";
            tileItemElement93.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem93.Elements.Add(tileItemElement93);
            this.tileItem93.Id = 96;
            this.tileItem93.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem93.Name = "tileItem93";
            this.tileItem93.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem93.Tag = "93阻击枪声.mp3";
            this.tileItem93.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem94
            // 
            tileItemElement94.Text = "敲门";
            tileItemElement94.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem94.Elements.Add(tileItemElement94);
            this.tileItem94.Id = 97;
            this.tileItem94.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem94.Name = "tileItem94";
            this.tileItem94.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem94.Tag = "94敲门.mp3";
            this.tileItem94.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem95
            // 
            tileItemElement95.Text = "敲键盘";
            tileItemElement95.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem95.Elements.Add(tileItemElement95);
            this.tileItem95.Id = 98;
            this.tileItem95.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem95.Name = "tileItem95";
            this.tileItem95.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem95.Tag = "95敲键盘.mp3";
            this.tileItem95.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem96
            // 
            tileItemElement96.Text = "倒硬币";
            tileItemElement96.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem96.Elements.Add(tileItemElement96);
            this.tileItem96.Id = 99;
            this.tileItem96.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem96.Name = "tileItem96";
            this.tileItem96.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem96.Tag = "96倒硬币.mp3";
            this.tileItem96.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem97
            // 
            tileItemElement97.Text = "狼叫";
            tileItemElement97.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem97.Elements.Add(tileItemElement97);
            this.tileItem97.Id = 100;
            this.tileItem97.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem97.Name = "tileItem97";
            this.tileItem97.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem97.Tag = "97狼叫.mp3";
            this.tileItem97.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem98
            // 
            tileItemElement98.Text = "杀猪声";
            tileItemElement98.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem98.Elements.Add(tileItemElement98);
            this.tileItem98.Id = 101;
            this.tileItem98.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem98.Name = "tileItem98";
            this.tileItem98.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem98.Tag = "98杀猪声.mp3";
            this.tileItem98.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem99
            // 
            tileItemElement99.Text = "打人拳声";
            tileItemElement99.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem99.Elements.Add(tileItemElement99);
            this.tileItem99.Id = 102;
            this.tileItem99.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem99.Name = "tileItem99";
            this.tileItem99.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem99.Tag = "99打人拳声.mp3";
            this.tileItem99.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileItem100
            // 
            tileItemElement100.Text = "拖拉机";
            tileItemElement100.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItem100.Elements.Add(tileItemElement100);
            this.tileItem100.Id = 103;
            this.tileItem100.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem100.Name = "tileItem100";
            this.tileItem100.Padding = new System.Windows.Forms.Padding(0);
            this.tileItem100.Tag = "100拖拉机.mp3";
            this.tileItem100.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnTaobao,
            this.barBtnStop,
            this.barBtnRegister,
            this.barEditVolume,
            this.barToggleTopMost,
            this.barBtnSetting});
            this.barManager1.MainMenu = this.bar5;
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.trackBarVolume});
            // 
            // bar5
            // 
            this.bar5.BarName = "Main menu";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnTaobao, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRegister),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSetting, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barToggleTopMost, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditVolume, "", false, true, true, 117, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnStop, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main menu";
            // 
            // barBtnTaobao
            // 
            this.barBtnTaobao.Caption = "淘宝店";
            this.barBtnTaobao.Id = 0;
            this.barBtnTaobao.Name = "barBtnTaobao";
            this.barBtnTaobao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnTaobao_ItemClick);
            // 
            // barBtnRegister
            // 
            this.barBtnRegister.Caption = "注册";
            this.barBtnRegister.Id = 2;
            this.barBtnRegister.Name = "barBtnRegister";
            this.barBtnRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRegister_ItemClick);
            // 
            // barBtnSetting
            // 
            this.barBtnSetting.Caption = "设置";
            this.barBtnSetting.Id = 5;
            this.barBtnSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnSetting.ImageOptions.LargeImage")));
            this.barBtnSetting.Name = "barBtnSetting";
            this.barBtnSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetting_ItemClick);
            // 
            // barToggleTopMost
            // 
            this.barToggleTopMost.Caption = "置顶";
            this.barToggleTopMost.Id = 4;
            this.barToggleTopMost.Name = "barToggleTopMost";
            this.barToggleTopMost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleTopMost_ItemClick);
            // 
            // barEditVolume
            // 
            this.barEditVolume.Caption = "音量";
            this.barEditVolume.Edit = this.trackBarVolume;
            this.barEditVolume.Id = 3;
            this.barEditVolume.Name = "barEditVolume";
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarVolume.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "0";
            trackBarLabel2.Label = "50";
            trackBarLabel2.Value = 50;
            trackBarLabel3.Label = "100";
            trackBarLabel3.Value = 100;
            this.trackBarVolume.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3});
            this.trackBarVolume.Maximum = 100;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.ShowValueToolTip = true;
            this.trackBarVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarVolume.EditValueChanged += new System.EventHandler(this.trackBarVolume_EditValueChanged);
            // 
            // barBtnStop
            // 
            this.barBtnStop.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barBtnStop.Caption = "停止";
            this.barBtnStop.Id = 1;
            this.barBtnStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnStop.ImageOptions.Image")));
            this.barBtnStop.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnStop.ImageOptions.LargeImage")));
            this.barBtnStop.Name = "barBtnStop";
            this.barBtnStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStop_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(644, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 591);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(644, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 557);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(644, 34);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 557);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 591);
            this.Controls.Add(this.tileControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "jalvator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar2;
        public DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem tileItem4;
        private DevExpress.XtraEditors.TileItem tileItem5;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraEditors.TileItem tileItem7;
        private DevExpress.XtraEditors.TileItem tileItem8;
        private DevExpress.XtraEditors.TileItem tileItem9;
        private DevExpress.XtraEditors.TileItem tileItem10;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItem11;
        private DevExpress.XtraEditors.TileItem tileItem12;
        private DevExpress.XtraEditors.TileItem tileItem13;
        private DevExpress.XtraEditors.TileItem tileItem14;
        private DevExpress.XtraEditors.TileItem tileItem15;
        private DevExpress.XtraEditors.TileItem tileItem16;
        private DevExpress.XtraEditors.TileItem tileItem17;
        private DevExpress.XtraEditors.TileItem tileItem18;
        private DevExpress.XtraEditors.TileItem tileItem19;
        private DevExpress.XtraEditors.TileItem tileItem20;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileItem21;
        private DevExpress.XtraEditors.TileItem tileItem22;
        private DevExpress.XtraEditors.TileItem tileItem23;
        private DevExpress.XtraEditors.TileItem tileItem24;
        private DevExpress.XtraEditors.TileItem tileItem25;
        private DevExpress.XtraEditors.TileItem tileItem26;
        private DevExpress.XtraEditors.TileItem tileItem27;
        private DevExpress.XtraEditors.TileItem tileItem28;
        private DevExpress.XtraEditors.TileItem tileItem29;
        private DevExpress.XtraEditors.TileItem tileItem30;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileItem tileItem31;
        private DevExpress.XtraEditors.TileItem tileItem32;
        private DevExpress.XtraEditors.TileItem tileItem33;
        private DevExpress.XtraEditors.TileItem tileItem34;
        private DevExpress.XtraEditors.TileItem tileItem35;
        private DevExpress.XtraEditors.TileItem tileItem36;
        private DevExpress.XtraEditors.TileItem tileItem37;
        private DevExpress.XtraEditors.TileItem tileItem38;
        private DevExpress.XtraEditors.TileItem tileItem39;
        private DevExpress.XtraEditors.TileItem tileItem40;
        private DevExpress.XtraEditors.TileGroup tileGroup5;
        private DevExpress.XtraEditors.TileItem tileItem41;
        private DevExpress.XtraEditors.TileItem tileItem42;
        private DevExpress.XtraEditors.TileItem tileItem43;
        private DevExpress.XtraEditors.TileItem tileItem44;
        private DevExpress.XtraEditors.TileItem tileItem45;
        private DevExpress.XtraEditors.TileItem tileItem46;
        private DevExpress.XtraEditors.TileItem tileItem47;
        private DevExpress.XtraEditors.TileItem tileItem48;
        private DevExpress.XtraEditors.TileItem tileItem49;
        private DevExpress.XtraEditors.TileItem tileItem50;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem barBtnTaobao;
        private DevExpress.XtraBars.BarButtonItem barBtnRegister;
        private DevExpress.XtraBars.BarButtonItem barBtnSetting;
        private DevExpress.XtraBars.BarEditItem barEditVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar trackBarVolume;
        private DevExpress.XtraBars.BarButtonItem barBtnStop;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleTopMost;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TileItem tileItem51;
        private DevExpress.XtraEditors.TileItem tileItem52;
        private DevExpress.XtraEditors.TileItem tileItem53;
        private DevExpress.XtraEditors.TileItem tileItem54;
        private DevExpress.XtraEditors.TileItem tileItem55;
        private DevExpress.XtraEditors.TileItem tileItem56;
        private DevExpress.XtraEditors.TileItem tileItem57;
        private DevExpress.XtraEditors.TileItem tileItem58;
        private DevExpress.XtraEditors.TileItem tileItem59;
        private DevExpress.XtraEditors.TileItem tileItem60;
        private DevExpress.XtraEditors.TileItem tileItem61;
        private DevExpress.XtraEditors.TileItem tileItem62;
        private DevExpress.XtraEditors.TileItem tileItem63;
        private DevExpress.XtraEditors.TileItem tileItem64;
        private DevExpress.XtraEditors.TileItem tileItem65;
        private DevExpress.XtraEditors.TileItem tileItem66;
        private DevExpress.XtraEditors.TileItem tileItem67;
        private DevExpress.XtraEditors.TileItem tileItem68;
        private DevExpress.XtraEditors.TileItem tileItem69;
        private DevExpress.XtraEditors.TileItem tileItem70;
        private DevExpress.XtraEditors.TileItem tileItem71;
        private DevExpress.XtraEditors.TileItem tileItem72;
        private DevExpress.XtraEditors.TileItem tileItem73;
        private DevExpress.XtraEditors.TileItem tileItem74;
        private DevExpress.XtraEditors.TileItem tileItem75;
        private DevExpress.XtraEditors.TileItem tileItem76;
        private DevExpress.XtraEditors.TileItem tileItem77;
        private DevExpress.XtraEditors.TileItem tileItem78;
        private DevExpress.XtraEditors.TileItem tileItem79;
        private DevExpress.XtraEditors.TileItem tileItem80;
        private DevExpress.XtraEditors.TileItem tileItem81;
        private DevExpress.XtraEditors.TileItem tileItem82;
        private DevExpress.XtraEditors.TileItem tileItem83;
        private DevExpress.XtraEditors.TileItem tileItem84;
        private DevExpress.XtraEditors.TileItem tileItem85;
        private DevExpress.XtraEditors.TileItem tileItem86;
        private DevExpress.XtraEditors.TileItem tileItem87;
        private DevExpress.XtraEditors.TileItem tileItem88;
        private DevExpress.XtraEditors.TileItem tileItem89;
        private DevExpress.XtraEditors.TileItem tileItem90;
        private DevExpress.XtraEditors.TileItem tileItem91;
        private DevExpress.XtraEditors.TileItem tileItem92;
        private DevExpress.XtraEditors.TileItem tileItem93;
        private DevExpress.XtraEditors.TileItem tileItem94;
        private DevExpress.XtraEditors.TileItem tileItem95;
        private DevExpress.XtraEditors.TileItem tileItem96;
        private DevExpress.XtraEditors.TileItem tileItem97;
        private DevExpress.XtraEditors.TileItem tileItem98;
        private DevExpress.XtraEditors.TileItem tileItem99;
        private DevExpress.XtraEditors.TileItem tileItem100;
    }
}
