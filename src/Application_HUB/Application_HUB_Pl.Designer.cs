namespace Application_HUB
{
    public partial class Application_HUB_Pl : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.rjButton2 = new CustomControls.RJControls.RJButton();
            this.rjButton7 = new CustomControls.RJControls.RJButton();
            this.rjButton8 = new CustomControls.RJControls.RJButton();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel64 = new System.Windows.Forms.Panel();
            this.rjButton4 = new CustomControls.RJControls.RJButton();
            this.panel31 = new System.Windows.Forms.Panel();
            this.rjButton10 = new CustomControls.RJControls.RJButton();
            this.panel38 = new System.Windows.Forms.Panel();
            this.rjButton9 = new CustomControls.RJControls.RJButton();
            this.rjButton1 = new CustomControls.RJControls.RJButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.label35 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.metroButton29 = new MetroFramework.Controls.MetroButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label96 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label67 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.metroButton30 = new MetroFramework.Controls.MetroButton();
            this.metroButton17 = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.panel45 = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.rjButton13 = new CustomControls.RJControls.RJButton();
            this.metroButton77 = new MetroFramework.Controls.MetroButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label79 = new System.Windows.Forms.Label();
            this.rjButton3 = new CustomControls.RJControls.RJButton();
            this.panel23 = new System.Windows.Forms.Panel();
            this.metroButton33 = new MetroFramework.Controls.MetroButton();
            this.label104 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.metroButton19 = new MetroFramework.Controls.MetroButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel54 = new System.Windows.Forms.Panel();
            this.label120 = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.panel52 = new System.Windows.Forms.Panel();
            this.label119 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label112 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.metroButton27 = new MetroFramework.Controls.MetroButton();
            this.metroButton26 = new MetroFramework.Controls.MetroButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.button11 = new MetroFramework.Controls.MetroButton();
            this.button2 = new MetroFramework.Controls.MetroButton();
            this.button7 = new MetroFramework.Controls.MetroButton();
            this.button12 = new MetroFramework.Controls.MetroButton();
            this.label34 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel14 = new System.Windows.Forms.Panel();
            this.button5 = new MetroFramework.Controls.MetroButton();
            this.button13 = new MetroFramework.Controls.MetroButton();
            this.button4 = new MetroFramework.Controls.MetroButton();
            this.button17 = new MetroFramework.Controls.MetroButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.metroButton42 = new MetroFramework.Controls.MetroButton();
            this.metroButton35 = new MetroFramework.Controls.MetroButton();
            this.label80 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.button6 = new MetroFramework.Controls.MetroButton();
            this.label36 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.metroButton20 = new MetroFramework.Controls.MetroButton();
            this.label156 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button14 = new MetroFramework.Controls.MetroButton();
            this.button15 = new MetroFramework.Controls.MetroButton();
            this.button26 = new System.Windows.Forms.Button();
            this.metroButton40 = new MetroFramework.Controls.MetroButton();
            this.gradient2 = new MetroFramework.Controls.MetroButton();
            this.metroButton39 = new MetroFramework.Controls.MetroButton();
            this.gradient1 = new MetroFramework.Controls.MetroButton();
            this.button27 = new MetroFramework.Controls.MetroButton();
            this.button28 = new MetroFramework.Controls.MetroButton();
            this.button23 = new MetroFramework.Controls.MetroButton();
            this.button25 = new MetroFramework.Controls.MetroButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.linkLabel19 = new MetroFramework.Controls.MetroButton();
            this.linkLabel21 = new MetroFramework.Controls.MetroButton();
            this.label106 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.metroButton38 = new MetroFramework.Controls.MetroButton();
            this.label121 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.metroButton34 = new MetroFramework.Controls.MetroButton();
            this.metroButton21 = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.metroButton92 = new MetroFramework.Controls.MetroButton();
            this.metroButton23 = new MetroFramework.Controls.MetroButton();
            this.metroButton69 = new MetroFramework.Controls.MetroButton();
            this.metroButton24 = new MetroFramework.Controls.MetroButton();
            this.metroButton25 = new MetroFramework.Controls.MetroButton();
            this.metroButton28 = new MetroFramework.Controls.MetroButton();
            this.metroButton41 = new MetroFramework.Controls.MetroButton();
            this.metroButton32 = new MetroFramework.Controls.MetroButton();
            this.metroButton31 = new MetroFramework.Controls.MetroButton();
            this.metroButton37 = new MetroFramework.Controls.MetroButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.button16 = new MetroFramework.Controls.MetroButton();
            this.button10 = new MetroFramework.Controls.MetroButton();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.panel61 = new System.Windows.Forms.Panel();
            this.panel63 = new System.Windows.Forms.Panel();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.metroButton60 = new MetroFramework.Controls.MetroButton();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.metroButton50 = new MetroFramework.Controls.MetroButton();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.metroButton59 = new MetroFramework.Controls.MetroButton();
            this.metroButton51 = new MetroFramework.Controls.MetroButton();
            this.metroButton52 = new MetroFramework.Controls.MetroButton();
            this.metroButton53 = new MetroFramework.Controls.MetroButton();
            this.metroButton54 = new MetroFramework.Controls.MetroButton();
            this.metroButton55 = new MetroFramework.Controls.MetroButton();
            this.metroButton56 = new MetroFramework.Controls.MetroButton();
            this.metroButton57 = new MetroFramework.Controls.MetroButton();
            this.metroButton48 = new MetroFramework.Controls.MetroButton();
            this.metroButton49 = new MetroFramework.Controls.MetroButton();
            this.metroButton43 = new MetroFramework.Controls.MetroButton();
            this.metroButton47 = new MetroFramework.Controls.MetroButton();
            this.metroButton44 = new MetroFramework.Controls.MetroButton();
            this.metroButton46 = new MetroFramework.Controls.MetroButton();
            this.metroButton45 = new MetroFramework.Controls.MetroButton();
            this.panel65 = new System.Windows.Forms.Panel();
            this.imageCont4 = new System.Windows.Forms.Label();
            this.imageCont3 = new System.Windows.Forms.Label();
            this.imageCont2 = new System.Windows.Forms.Label();
            this.imageCont1 = new System.Windows.Forms.Label();
            this.linkLbl4 = new System.Windows.Forms.Label();
            this.linkLbl3 = new System.Windows.Forms.Label();
            this.linkLbl2 = new System.Windows.Forms.Label();
            this.linkLbl1 = new System.Windows.Forms.Label();
            this.infoBack = new System.Windows.Forms.Label();
            this.metroButton61 = new MetroFramework.Controls.MetroButton();
            this.metroButton58 = new MetroFramework.Controls.MetroButton();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.Title = new System.Windows.Forms.Label();
            this.panel66 = new System.Windows.Forms.Panel();
            this.Content = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.metroButton18 = new MetroFramework.Controls.MetroButton();
            this.label95 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.metroButton9 = new MetroFramework.Controls.MetroButton();
            this.label89 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.metroButton36 = new MetroFramework.Controls.MetroButton();
            this.metroButton22 = new MetroFramework.Controls.MetroButton();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.metroButton13 = new MetroFramework.Controls.MetroButton();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.metroButton12 = new MetroFramework.Controls.MetroButton();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroButton11 = new MetroFramework.Controls.MetroButton();
            this.label107 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.progressBar4 = new MetroFramework.Controls.MetroProgressBar();
            this.loadingCircle1 = new LoadingCircle();
            this.label115 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label84 = new System.Windows.Forms.Label();
            this.metroButton8 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.label70 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.metroButton16 = new MetroFramework.Controls.MetroButton();
            this.metroButton15 = new MetroFramework.Controls.MetroButton();
            this.label94 = new System.Windows.Forms.Label();
            this.metroButton14 = new MetroFramework.Controls.MetroButton();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label116 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.panel68 = new System.Windows.Forms.Panel();
            this.label147 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.panel75 = new System.Windows.Forms.Panel();
            this.metroButton65 = new MetroFramework.Controls.MetroButton();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label146 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.metroButton62 = new MetroFramework.Controls.MetroButton();
            this.metroButton63 = new MetroFramework.Controls.MetroButton();
            this.panel79 = new System.Windows.Forms.Panel();
            this.panel84 = new System.Windows.Forms.Panel();
            this.linkLabel20 = new System.Windows.Forms.LinkLabel();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.metroButton66 = new MetroFramework.Controls.MetroButton();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.label165 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.panel76 = new System.Windows.Forms.Panel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label159 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.metroButton64 = new MetroFramework.Controls.MetroButton();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.panel72 = new System.Windows.Forms.Panel();
            this.label158 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label164 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.panel82 = new System.Windows.Forms.Panel();
            this.metroButton72 = new MetroFramework.Controls.MetroButton();
            this.label172 = new System.Windows.Forms.Label();
            this.panel83 = new System.Windows.Forms.Panel();
            this.metroButton71 = new MetroFramework.Controls.MetroButton();
            this.metroButton70 = new MetroFramework.Controls.MetroButton();
            this.metroButton68 = new MetroFramework.Controls.MetroButton();
            this.label166 = new System.Windows.Forms.Label();
            this.metroButton67 = new MetroFramework.Controls.MetroButton();
            this.panel74 = new System.Windows.Forms.Panel();
            this.panel73 = new System.Windows.Forms.Panel();
            this.panel71 = new System.Windows.Forms.Panel();
            this.panel70 = new System.Windows.Forms.Panel();
            this.panel81 = new System.Windows.Forms.Panel();
            this.panel80 = new System.Windows.Forms.Panel();
            this.panel78 = new System.Windows.Forms.Panel();
            this.panel77 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.fioletGradient = new Gradient();
            this.gradient3 = new Gradient();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.panel66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingCircle1)).BeginInit();
            this.panel48.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel75.SuspendLayout();
            this.panel79.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel82.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1856, 57);
            this.panel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Controls.Add(this.rjButton2);
            this.panel6.Controls.Add(this.rjButton7);
            this.panel6.Controls.Add(this.rjButton8);
            this.panel6.Location = new System.Drawing.Point(-2, -9);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1850, 79);
            this.panel6.TabIndex = 2;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.panel3.Controls.Add(this.panel42);
            this.panel3.Controls.Add(this.panel44);
            this.panel3.Controls.Add(this.panel43);
            this.panel3.Location = new System.Drawing.Point(2, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2128, 10);
            this.panel3.TabIndex = 53;
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Location = new System.Drawing.Point(358, 0);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(73, 12);
            this.panel42.TabIndex = 28;
            this.panel42.Visible = false;
            // 
            // panel44
            // 
            this.panel44.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel44.Location = new System.Drawing.Point(40, 0);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(73, 12);
            this.panel44.TabIndex = 24;
            this.panel44.Visible = false;
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Location = new System.Drawing.Point(204, 0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(73, 12);
            this.panel43.TabIndex = 27;
            this.panel43.Visible = false;
            // 
            // rjButton2
            // 
            this.rjButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton2.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton2.BorderRadius = 0;
            this.rjButton2.BorderSize = 0;
            this.rjButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton2.FlatAppearance.BorderSize = 0;
            this.rjButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.rjButton2.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton2.Location = new System.Drawing.Point(10, 9);
            this.rjButton2.Name = "rjButton2";
            this.rjButton2.Size = new System.Drawing.Size(150, 51);
            this.rjButton2.TabIndex = 55;
            this.rjButton2.Text = "Gr";
            this.rjButton2.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton2.UseVisualStyleBackColor = false;
            this.rjButton2.Click += new System.EventHandler(this.rjButton2_Click);
            this.rjButton2.MouseEnter += new System.EventHandler(this.rjButton2_MouseEnter);
            this.rjButton2.MouseLeave += new System.EventHandler(this.rjButton2_MouseLeave);
            this.rjButton2.MouseHover += new System.EventHandler(this.rjButton2_MouseHover);
            // 
            // rjButton7
            // 
            this.rjButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton7.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton7.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton7.BorderRadius = 0;
            this.rjButton7.BorderSize = 0;
            this.rjButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton7.FlatAppearance.BorderSize = 0;
            this.rjButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton7.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.rjButton7.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton7.Location = new System.Drawing.Point(322, 9);
            this.rjButton7.Name = "rjButton7";
            this.rjButton7.Size = new System.Drawing.Size(150, 51);
            this.rjButton7.TabIndex = 52;
            this.rjButton7.Text = "Ustawienia";
            this.rjButton7.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton7.UseVisualStyleBackColor = false;
            this.rjButton7.Click += new System.EventHandler(this.rjButton7_Click);
            this.rjButton7.MouseEnter += new System.EventHandler(this.rjButton7_MouseEnter);
            this.rjButton7.MouseLeave += new System.EventHandler(this.rjButton7_MouseLeave);
            this.rjButton7.MouseHover += new System.EventHandler(this.rjButton7_MouseHover);
            // 
            // rjButton8
            // 
            this.rjButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton8.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton8.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton8.BorderRadius = 0;
            this.rjButton8.BorderSize = 0;
            this.rjButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton8.FlatAppearance.BorderSize = 0;
            this.rjButton8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton8.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.rjButton8.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton8.Location = new System.Drawing.Point(166, 9);
            this.rjButton8.Name = "rjButton8";
            this.rjButton8.Size = new System.Drawing.Size(150, 51);
            this.rjButton8.TabIndex = 51;
            this.rjButton8.Text = "Pomoc";
            this.rjButton8.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton8.UseVisualStyleBackColor = false;
            this.rjButton8.Click += new System.EventHandler(this.rjButton8_Click);
            this.rjButton8.MouseEnter += new System.EventHandler(this.rjButton8_MouseEnter);
            this.rjButton8.MouseLeave += new System.EventHandler(this.rjButton8_MouseLeave);
            this.rjButton8.MouseHover += new System.EventHandler(this.rjButton8_MouseHover);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Location = new System.Drawing.Point(41, 118);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(56, 5);
            this.panel41.TabIndex = 26;
            this.panel41.Visible = false;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel26.Controls.Add(this.label7);
            this.panel26.Controls.Add(this.label109);
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.label117);
            this.panel26.Controls.Add(this.label118);
            this.panel26.Location = new System.Drawing.Point(2, 59);
            this.panel26.Margin = new System.Windows.Forms.Padding(4);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(651, 478);
            this.panel26.TabIndex = 52;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 19);
            this.label7.TabIndex = 49;
            this.label7.Text = "label7";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label109.Location = new System.Drawing.Point(6, 115);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(134, 20);
            this.label109.TabIndex = 48;
            this.label109.Text = "Funkcje Aplikacji";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel27.Location = new System.Drawing.Point(8, 100);
            this.panel27.Margin = new System.Windows.Forms.Padding(4);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(200, 3);
            this.panel27.TabIndex = 41;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.label117.Location = new System.Drawing.Point(8, 70);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(61, 26);
            this.label117.TabIndex = 39;
            this.label117.Text = "Witaj";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Century Gothic", 30F);
            this.label118.Location = new System.Drawing.Point(4, 4);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(353, 61);
            this.label118.TabIndex = 38;
            this.label118.Text = "TelnoVik";
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panel2.Controls.Add(this.panel64);
            this.panel2.Controls.Add(this.rjButton4);
            this.panel2.Controls.Add(this.panel31);
            this.panel2.Controls.Add(this.panel41);
            this.panel2.Controls.Add(this.rjButton10);
            this.panel2.Controls.Add(this.panel38);
            this.panel2.Controls.Add(this.rjButton9);
            this.panel2.Controls.Add(this.rjButton1);
            this.panel2.Location = new System.Drawing.Point(679, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(131, 566);
            this.panel2.TabIndex = 0;
            // 
            // panel64
            // 
            this.panel64.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel64.Location = new System.Drawing.Point(41, 293);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(56, 5);
            this.panel64.TabIndex = 56;
            this.panel64.Visible = false;
            // 
            // rjButton4
            // 
            this.rjButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton4.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton4.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton4.BorderRadius = 0;
            this.rjButton4.BorderSize = 0;
            this.rjButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton4.FlatAppearance.BorderSize = 0;
            this.rjButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.rjButton4.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton4.Location = new System.Drawing.Point(3, 242);
            this.rjButton4.Name = "rjButton4";
            this.rjButton4.Size = new System.Drawing.Size(133, 51);
            this.rjButton4.TabIndex = 55;
            this.rjButton4.Text = "Aktualizacje Wiadomości";
            this.rjButton4.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton4.UseVisualStyleBackColor = false;
            this.rjButton4.Visible = false;
            this.rjButton4.Click += new System.EventHandler(this.rjButton4_Click);
            this.rjButton4.MouseEnter += new System.EventHandler(this.rjButton4_MouseEnter);
            this.rjButton4.MouseLeave += new System.EventHandler(this.rjButton4_MouseLeave);
            this.rjButton4.MouseHover += new System.EventHandler(this.rjButton4_MouseHover);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Location = new System.Drawing.Point(41, 208);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(56, 5);
            this.panel31.TabIndex = 54;
            this.panel31.Visible = false;
            // 
            // rjButton10
            // 
            this.rjButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton10.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton10.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton10.BorderRadius = 0;
            this.rjButton10.BorderSize = 0;
            this.rjButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton10.FlatAppearance.BorderSize = 0;
            this.rjButton10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton10.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.rjButton10.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton10.Location = new System.Drawing.Point(3, 157);
            this.rjButton10.Name = "rjButton10";
            this.rjButton10.Size = new System.Drawing.Size(133, 51);
            this.rjButton10.TabIndex = 11;
            this.rjButton10.Text = "Zainstaluj Gry";
            this.rjButton10.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton10.UseVisualStyleBackColor = false;
            this.rjButton10.Visible = false;
            this.rjButton10.Click += new System.EventHandler(this.rjButton10_Click);
            this.rjButton10.MouseEnter += new System.EventHandler(this.rjButton10_MouseEnter);
            this.rjButton10.MouseLeave += new System.EventHandler(this.rjButton10_MouseLeave);
            this.rjButton10.MouseHover += new System.EventHandler(this.rjButton10_MouseHover);
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Location = new System.Drawing.Point(41, 533);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(56, 5);
            this.panel38.TabIndex = 29;
            this.panel38.Visible = false;
            // 
            // rjButton9
            // 
            this.rjButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton9.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton9.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton9.BorderRadius = 0;
            this.rjButton9.BorderSize = 0;
            this.rjButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton9.FlatAppearance.BorderSize = 0;
            this.rjButton9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton9.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.rjButton9.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton9.Location = new System.Drawing.Point(3, 489);
            this.rjButton9.Name = "rjButton9";
            this.rjButton9.Size = new System.Drawing.Size(133, 51);
            this.rjButton9.TabIndex = 53;
            this.rjButton9.Text = "Cofnij";
            this.rjButton9.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton9.UseVisualStyleBackColor = false;
            this.rjButton9.Click += new System.EventHandler(this.rjButton9_Click);
            this.rjButton9.MouseEnter += new System.EventHandler(this.rjButton9_MouseEnter);
            this.rjButton9.MouseLeave += new System.EventHandler(this.rjButton9_MouseLeave);
            this.rjButton9.MouseHover += new System.EventHandler(this.rjButton9_MouseHover);
            // 
            // rjButton1
            // 
            this.rjButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rjButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rjButton1.BorderColor = System.Drawing.Color.RoyalBlue;
            this.rjButton1.BorderRadius = 0;
            this.rjButton1.BorderSize = 0;
            this.rjButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rjButton1.FlatAppearance.BorderSize = 0;
            this.rjButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rjButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rjButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.rjButton1.ForeColor = System.Drawing.Color.Gainsboro;
            this.rjButton1.Location = new System.Drawing.Point(3, 65);
            this.rjButton1.Name = "rjButton1";
            this.rjButton1.Size = new System.Drawing.Size(133, 51);
            this.rjButton1.TabIndex = 50;
            this.rjButton1.Text = "Ster";
            this.rjButton1.TextColor = System.Drawing.Color.Gainsboro;
            this.rjButton1.UseVisualStyleBackColor = false;
            this.rjButton1.Visible = false;
            this.rjButton1.Click += new System.EventHandler(this.rjButton1_Click);
            this.rjButton1.MouseEnter += new System.EventHandler(this.rjButton1_MouseEnter);
            this.rjButton1.MouseLeave += new System.EventHandler(this.rjButton1_MouseLeave);
            this.rjButton1.MouseHover += new System.EventHandler(this.rjButton1_MouseHover);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel12.Controls.Add(this.metroButton3);
            this.panel12.Controls.Add(this.label35);
            this.panel12.Controls.Add(this.label15);
            this.panel12.Controls.Add(this.metroButton2);
            this.panel12.Controls.Add(this.panel20);
            this.panel12.Controls.Add(this.label13);
            this.panel12.Controls.Add(this.label11);
            this.panel12.Controls.Add(this.label1);
            this.panel12.Controls.Add(this.progressBar2);
            this.panel12.Controls.Add(this.metroButton29);
            this.panel12.Controls.Add(this.panel8);
            this.panel12.Controls.Add(this.label16);
            this.panel12.Controls.Add(this.label61);
            this.panel12.Controls.Add(this.label62);
            this.panel12.Controls.Add(this.panel19);
            this.panel12.Controls.Add(this.linkLabel1);
            this.panel12.Controls.Add(this.label67);
            this.panel12.Controls.Add(this.label9);
            this.panel12.Controls.Add(this.metroButton30);
            this.panel12.Controls.Add(this.metroButton17);
            this.panel12.Controls.Add(this.metroButton1);
            this.panel12.Location = new System.Drawing.Point(2, 59);
            this.panel12.Margin = new System.Windows.Forms.Padding(4);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(651, 478);
            this.panel12.TabIndex = 13;
            this.panel12.Visible = false;
            this.panel12.VisibleChanged += new System.EventHandler(this.panel12_VisibleChanged);
            // 
            // metroButton3
            // 
            this.metroButton3.Location = new System.Drawing.Point(213, 132);
            this.metroButton3.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(110, 38);
            this.metroButton3.TabIndex = 63;
            this.metroButton3.Text = "Wymagania Gry";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(3, 203);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(274, 158);
            this.label35.TabIndex = 62;
            this.label35.Text = "Player Informations";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 179);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(138, 19);
            this.label15.TabIndex = 61;
            this.label15.Text = "Player Informations";
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(97, 132);
            this.metroButton2.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(110, 38);
            this.metroButton2.TabIndex = 57;
            this.metroButton2.Text = "Anuluj";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Visible = false;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // panel20
            // 
            this.panel20.AutoScrollMargin = new System.Drawing.Size(0, 50);
            this.panel20.BackColor = System.Drawing.Color.Transparent;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.label75);
            this.panel20.Controls.Add(this.label74);
            this.panel20.Controls.Add(this.label73);
            this.panel20.Location = new System.Drawing.Point(4, 375);
            this.panel20.Margin = new System.Windows.Forms.Padding(4);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(314, 68);
            this.panel20.TabIndex = 15;
            this.panel20.Visible = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(4, 44);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(306, 19);
            this.label75.TabIndex = 18;
            this.label75.Text = "(Opcja w Ustawieniach \"Dla Programistów\")";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(4, 24);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(133, 19);
            this.label74.TabIndex = 17;
            this.label74.Text = "dla programistów.";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(4, 5);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(213, 19);
            this.label73.TabIndex = 16;
            this.label73.Text = "Ta funkcja jest widoczna tylko";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(398, 442);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 19);
            this.label13.TabIndex = 7;
            this.label13.Text = "label13";
            this.label13.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(412, 423);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 19);
            this.label11.TabIndex = 5;
            this.label11.Text = "label11";
            this.label11.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(484, 366);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(320, 380);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(268, 33);
            this.progressBar2.TabIndex = 3;
            this.progressBar2.Visible = false;
            // 
            // metroButton29
            // 
            this.metroButton29.Location = new System.Drawing.Point(458, 5);
            this.metroButton29.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton29.Name = "metroButton29";
            this.metroButton29.Size = new System.Drawing.Size(134, 38);
            this.metroButton29.TabIndex = 51;
            this.metroButton29.Text = "Biblioteki / Wersje Gier";
            this.metroButton29.UseSelectable = true;
            this.metroButton29.Visible = false;
            this.metroButton29.Click += new System.EventHandler(this.metroButton29_Click);
            // 
            // panel8
            // 
            this.panel8.AutoScroll = true;
            this.panel8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel8.Controls.Add(this.label66);
            this.panel8.Controls.Add(this.label65);
            this.panel8.Controls.Add(this.label64);
            this.panel8.Controls.Add(this.label63);
            this.panel8.Location = new System.Drawing.Point(97, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(226, 121);
            this.panel8.TabIndex = 54;
            this.panel8.VisibleChanged += new System.EventHandler(this.panel8_VisibleChanged);
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 73);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(60, 19);
            this.label66.TabIndex = 3;
            this.label66.Text = "label66";
            this.label66.Visible = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label65.Location = new System.Drawing.Point(4, 50);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(183, 16);
            this.label65.TabIndex = 2;
            this.label65.Text = "LATEST AVAILABLE VERSION";
            this.label65.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 26);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(60, 19);
            this.label64.TabIndex = 1;
            this.label64.Text = "label64";
            this.label64.Visible = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Century Gothic", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label63.Location = new System.Drawing.Point(4, 4);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(102, 16);
            this.label63.TabIndex = 0;
            this.label63.Text = "YOUR VERSION";
            this.label63.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(318, 357);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 19);
            this.label16.TabIndex = 58;
            this.label16.Text = "label16";
            this.label16.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(429, 357);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(60, 19);
            this.label61.TabIndex = 59;
            this.label61.Text = "label61";
            this.label61.Visible = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(488, 412);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(60, 19);
            this.label62.TabIndex = 60;
            this.label62.Text = "label62";
            this.label62.Visible = false;
            // 
            // panel19
            // 
            this.panel19.AutoScroll = true;
            this.panel19.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel19.Controls.Add(this.label69);
            this.panel19.Controls.Add(this.label60);
            this.panel19.Controls.Add(this.label134);
            this.panel19.Controls.Add(this.panel29);
            this.panel19.Controls.Add(this.label96);
            this.panel19.Controls.Add(this.linkLabel2);
            this.panel19.Controls.Add(this.label72);
            this.panel19.Controls.Add(this.label71);
            this.panel19.Controls.Add(this.label68);
            this.panel19.Controls.Add(this.label59);
            this.panel19.Location = new System.Drawing.Point(330, 50);
            this.panel19.Margin = new System.Windows.Forms.Padding(4);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(262, 236);
            this.panel19.TabIndex = 52;
            this.panel19.Visible = false;
            this.panel19.MouseHover += new System.EventHandler(this.panel19_MouseHover);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(126, 29);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(70, 19);
            this.label69.TabIndex = 100;
            this.label69.Text = "53,63 MB";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(2, 458);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(38, 19);
            this.label60.TabIndex = 99;
            this.label60.Text = "Old:";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label134.ForeColor = System.Drawing.Color.Black;
            this.label134.Location = new System.Drawing.Point(130, 2);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(58, 21);
            this.label134.TabIndex = 45;
            this.label134.Text = "MB/GB";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel29.Location = new System.Drawing.Point(114, 1);
            this.panel29.Margin = new System.Windows.Forms.Padding(4);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(10, 529);
            this.panel29.TabIndex = 17;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Location = new System.Drawing.Point(4, 2);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(101, 21);
            this.label96.TabIndex = 28;
            this.label96.Text = "ALL VERSIONS";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(2, 512);
            this.linkLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(46, 19);
            this.linkLabel2.TabIndex = 14;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "&Info...";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Green;
            this.label72.ForeColor = System.Drawing.Color.Green;
            this.label72.Location = new System.Drawing.Point(92, 493);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(17, 19);
            this.label72.TabIndex = 13;
            this.label72.Text = "E";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Black;
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(92, 458);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(17, 19);
            this.label71.TabIndex = 12;
            this.label71.Text = "E";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(2, 493);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(64, 19);
            this.label68.TabIndex = 9;
            this.label68.Text = "Current:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Green;
            this.label59.Location = new System.Drawing.Point(2, 29);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 19);
            this.label59.TabIndex = 0;
            this.label59.Text = "0.0.1";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(4, 458);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(46, 19);
            this.linkLabel1.TabIndex = 65;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Info...";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(0, 456);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 19);
            this.label67.TabIndex = 64;
            this.label67.Text = "label67";
            this.label67.Visible = false;
            this.label67.VisibleChanged += new System.EventHandler(this.label67_VisibleChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 456);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(203, 19);
            this.label9.TabIndex = 18;
            this.label9.Text = "Nie ma dostępu do serwera!";
            this.label9.Visible = false;
            // 
            // metroButton30
            // 
            this.metroButton30.Location = new System.Drawing.Point(458, 5);
            this.metroButton30.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton30.Name = "metroButton30";
            this.metroButton30.Size = new System.Drawing.Size(134, 38);
            this.metroButton30.TabIndex = 53;
            this.metroButton30.Text = "Biblioteki / Wersje Gier";
            this.metroButton30.UseSelectable = true;
            this.metroButton30.Visible = false;
            this.metroButton30.Click += new System.EventHandler(this.metroButton30_Click);
            // 
            // metroButton17
            // 
            this.metroButton17.Location = new System.Drawing.Point(458, 432);
            this.metroButton17.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton17.Name = "metroButton17";
            this.metroButton17.Size = new System.Drawing.Size(130, 43);
            this.metroButton17.TabIndex = 12;
            this.metroButton17.Text = "GRAJ!";
            this.metroButton17.UseSelectable = true;
            this.metroButton17.Visible = false;
            this.metroButton17.Click += new System.EventHandler(this.metroButton17_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(458, 432);
            this.metroButton1.Margin = new System.Windows.Forms.Padding(4);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(130, 43);
            this.metroButton1.TabIndex = 55;
            this.metroButton1.Text = "Anuluj";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Visible = false;
            this.metroButton1.VisibleChanged += new System.EventHandler(this.metroButton1_VisibleChanged);
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // panel45
            // 
            this.panel45.AutoScroll = true;
            this.panel45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel45.Controls.Add(this.label86);
            this.panel45.Controls.Add(this.label85);
            this.panel45.Controls.Add(this.label20);
            this.panel45.Controls.Add(this.metroButton6);
            this.panel45.Controls.Add(this.progressBar3);
            this.panel45.Controls.Add(this.metroButton5);
            this.panel45.Controls.Add(this.label2);
            this.panel45.Controls.Add(this.panel46);
            this.panel45.Location = new System.Drawing.Point(2, 59);
            this.panel45.Margin = new System.Windows.Forms.Padding(4);
            this.panel45.Name = "panel45";
            InitializeDriversHelpAndSettings();
            InitializeSettingsMenuTesterAndNews();
            InitializeGamesAndProfile();
        }
    }
}
