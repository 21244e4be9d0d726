/*
 * Shows one of twelve exercise forms in a small window, as a picture, a description or a verse,
 * chosen through two menus. The current form and view are kept in Main.common.MethodIndex (1 to
 * 12) and Main.common.TypeIndex (1 to 3), which persist between calls. Every menu handler changes
 * one of these values and then calls LoadYijinjing. LoadYijinjing first refreshes both menus'
 * check marks and which control is visible, and then fills the visible control for the current
 * form. Pictures are read as GIF files from the folder that holds the running assembly, and text
 * comes from literals in the switch statements.
 */
namespace DamoYijinjing {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Yijinjing 的摘要说明。
    /// </summary>
    public class Yijinjing : System.Windows.Forms.Form {
        /// <summary>
        /// Holds the two top-level menus, ChangeMenu and MenuMenu, and is attached as the form's
        /// menu in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// Parent of menuItem1 to menuItem12; item N selects form N, so its order must match the
        /// case numbers in LoadMethod, LoadMnemonics and InitializeMethodMenu.
        /// </summary>
        private System.Windows.Forms.MenuItem ChangeMenu;
        /// <summary>
        /// Parent of the three view items, first/previous/next/last navigation, Close, and two
        /// separators (menuItem13 and menuItem14, whose text is "-").
        /// </summary>
        private System.Windows.Forms.MenuItem MenuMenu;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem13;
        /// <summary>
        /// pictureBox1 and textBox1 both dock Fill over the same client area, so InitializeTypeMenu
        /// shows only one of them at a time.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuItem PictureMenuItem;
        private System.Windows.Forms.MenuItem MethodMenuItem;
        private System.Windows.Forms.MenuItem MnemonicsMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.MenuItem CloseMenuItem;
        private System.Windows.Forms.MenuItem FirstMenuItem;
        private System.Windows.Forms.MenuItem PreviousMenuItem;
        private System.Windows.Forms.MenuItem NextMenuItem;
        private System.Windows.Forms.MenuItem LastMenuItem;
        private System.Windows.Forms.MenuItem menuItem14;
        /// <summary>
        /// The folder of the executing assembly, taken from its CodeBase URI and turned into a
        /// local path; LoadPicture looks for its GIF files here.
        /// </summary>
        private string strFilePath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; nothing is loaded until the Load event runs LoadYijinjing with
        /// the current indexes.
        /// </summary>
        public Yijinjing() {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region 装入易筋经

        /// <summary>
        /// First load on display, using whatever MethodIndex and TypeIndex already hold.
        /// </summary>
        private void Yijinjing_Load(object sender, System.EventArgs e) {
            LoadYijinjing();
        }

        /// <summary>
        /// 装入易筋经
        /// </summary>
        private void LoadYijinjing() {
            // 初始化方法菜单 
            // 初始化类型菜单
            InitializeMethodMenu();
            // Runs before the content switch so the control about to be filled is already the
            // visible one. If TypeIndex is outside 1 to 3, no visibility or content changes and
            // the form keeps showing what it had.
            InitializeTypeMenu();
            // 最后指定装入类型
            switch (Main.common.TypeIndex) 
            {
                // Picture view; the text box keeps its old text while hidden, and the next text
                // view overwrites it.
                case 1: // 装入图片
                    LoadPicture();
                    break;
                // Both text views write into the same textBox1, so switching between them always
                // replaces the whole text.
                case 2: // 装入功法说明
                    LoadMethod();
                    break;
                case 3: // 装入歌诀
                    LoadMnemonics();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 装入图片
        /// </summary>
        private void LoadPicture() {
            // Builds a file name from the form number and picture number and shows it only if the
            // file exists.
            string PictureFile = "";

            // Reset to 1 on every load, so this path always shows the first picture of the current
            // form.
            Main.common.PictureIndex = 1;
            // For example, MethodIndex 4 gives "4_1.gif" in the assembly folder.
            PictureFile = Path.Combine(strFilePath, Main.common.MethodIndex.ToString() + "_" + Main.common.PictureIndex.ToString() + ".gif");
            // When the file is missing, the box keeps its previous image and background. At first
            // this is the resource image on black.
            if (File.Exists(PictureFile)) 
            {
                // A loaded GIF is shown on white, and this stays white for later loads.
                pictureBox1.BackColor = Color.White;
                // The old image is kept aside and disposed only after the new one is assigned, so
                // the box never holds a disposed image. A Bitmap built from a file keeps that file
                // locked until it is disposed.
                Image oldImage = pictureBox1.Image;
                pictureBox1.Image = new System.Drawing.Bitmap(PictureFile);
                oldImage?.Dispose();
            }
        }

        /// <summary>
        /// 装入说明
        /// </summary>
        private void LoadMethod() {
            // Replaces the whole text box content with the description for MethodIndex; an index
            // outside 1 to 12 leaves the current text as it is.
            switch (Main.common.MethodIndex) 
            {
                case 1:  // 韦驮献杵第一式 
                    // The multiline TextBox needs "\r\n" to break lines, and the leading spaces
                    // indent each paragraph.
                    textBox1.Text = "    ①预备桩功：两脚平行站立，与肩等宽，双膝微屈，两臂自然下垂于身体两侧，五指自然并拢微屈，两眼平视前方，继而放松，轻轻闭合，眼若垂帘。心平气和，神能安详，洗心涤滤，心澄貌恭。全身自上而下头颈、肩、臂、平、胸、腹、臀、大腿、小腿、脚依次放松，躯体各关节及内脏放松，做到身无紧处，心无杂念，神意内收。 \r\n" +
                                    "    继而再做内观放松，神意内收，导引气血内观泥丸，自觉头脑清新，清莹如晨露。 \r\n" +
                                    "    引气下行，内观咽喉，自觉颈项放松。 \r\n" +
                                    "    引气下行，内观小丹田，自觉心胸开阔，神清气爽。 \r\n" +
                                    "    引气下行，内观脾骨，自觉中焦温涧，胃脘舒适。 \r\n" +
                                    "    引气下行，内观下丹田，自觉命门相火温煦，无气充沛，腹内暖意融之。 \r\n" +
                                    "    引气下行，内观会阴，自觉会阴放松。 \r\n" +
                                    "    引气沿两腿内侧下行，内观涌泉，自觉无限生机自足下涌出。 \r\n" +
                                    "    ②拱手当胸：两臂徐徐前手举，掌心相对与肩等宽，两臂平直，再屈肘，肘节自然向下提坠，两手慢慢内收，距胸约一拳后，两手指尖相叠，拇指轻触，掌心向内。此时要求沉肩坠时，含胸拔背，气沉丹田，舌抵上腭，面带微笑。 \r\n";
                    break;
                case 2: // 韦驮献杵第二式
                    textBox1.Text =  "    ①接上势，翻转掌心向下，指尖相对，在体前缓缓下接至小腹前，同时引气下导。两掌左右分开，翻转掌心朝上，缓慢上抬呈侧平举意念在无限远处。两手微高于肩，两眼平视前方，极目远眺，舌尖放下平铺，松腰松胯，两足趾抓地，似要生根之状，全身放松，心平气和，排除杂念，摒弃诸缘。 \r\n";
                    break;
                case 3: // 韦驮献杵第三式 
                    textBox1.Text =  "    ①掌托天门目上举：接上势，两臂上举，掌心相对，翻转掌心向上，十指相对，舌抵上腭，仰面观天，眼看九天之外，脚跟提起，足尖着地。 \r\n" +
                                     "    ②俯掌贯气：两掌心翻转朝下，肘微屈，头正，眼平视前方，舌尖放下，两身在身前缓缓下按至小腹前，神意自九天之外收回，自头顶白会穴透入，径咽喉，脊髓至尾闾，沿两腿直达涌泉。下导时，足跟随之着地。 \r\n";
                    break;
                case 4: // 摘星换斗式 
                    textBox1.Text =  "    ①双手擎天掌覆头：右手径身体右侧缓缓向上举起，掌心朝天，五指朝左弓，松肩直臂左手臂外劳宫紧贴命门。舌抵上腭，仰面上观手背，透过手背看九天之上，身体自命门起上下双向伸展。 \r\n" +
                                     "    ②俯首贯气：右掌翻转向下，生屈肘，头正，舌尖自上腭自然放下，眼平视前方或轻闭，同时“神返身中”。久练后与双手擎天连续练习时有“人在气中，气在人内”，内外一气的感觉。松腰，则左掌劳宫穴发气，与上式“俯掌贯气”同，可参阅。 \r\n" +
                                     "    左手动作与右手动作相同，唯左右相反。 \r\n";
                    break;
                case 5: // 倒拽九牛尾式
                    textBox1.Text =  "    ①左脚向左侧迈出一步成左弓步。同时，左手握拳上举，拳稍过头顶，拳心向内，屈肘。前臂与上臂所成角度略大于直角。肘不过膝，膝不过足，成半圆形，两腿观左拳。右手握拳，直肘向后伸展，拳心向后，前后两拳成绞绳状，称为螺旋颈。松肩，两肩要平而顺达。背直，塌腰收臀，胸略内含，藏气于小腹，鼻息调匀，舌尖轻抵上腭。 \r\n" +
                                     "    ②导气下达两拳放松成半握拳状。舌尖自上腭放下，肩、腰放松，左手劳宫穴发气，闭目。气自天目穴遂入，依次贯穿脑髓，脊髓、两腿骨髓，直达两脚涌泉穴。 \r\n" +
                                     "    ③转身向右，与前式相同，唯左右相反。 \r\n";
               // Same text set as the other cases; only the indentation differs.
               break;
                case 6: // 出爪亮翅式
                    textBox1.Text =  "    1、握拳护腰由第一势预备桩功，上身前俯，两臂在身前松垂，两手握拳，由身前缓缓提起，置于腰间，拳心朝上。同时配合顺气，身直胸展，舌尖轻抵上腭，青少年，年轻力壮或以增强力量为目的者，提起握紧拳。 \r\n" +
                                     "    2、两拳变掌，缓缓向前推出，至终点时掌心朝前，坐腕屈指，高与肩平，两眼平视指端，延展及远。 \r\n" +
                                     "    3、松腕，虚掌，十指微屈，屈肘，两手缓缓向胸胁收回，势落海水还潮，两眼轻闭，舌尖轻抵上腭，配以缓缓吸气。 \r\n";
                    break;
                case 7:  // 九鬼拔马刀式
                    textBox1.Text =  "    ①右手后背，掌心朝外，置于腰部。左手上举过头，屈肘贴枕部抱头，手指压拉右耳，左腋张开。同时头颈腰背拧转向左后方，眼看右足跟。舌尖轻抵上腭，稍停片刻。 \r\n" +
                                     "    ②拧身复正，侧头上观。两眼延展及远。舌尖轻抵上腭，身直气静。两手沿体前缓慢下落，恢复预备桩功。动作3、4与1、2同，唯左右相反。 \r\n";
                    break;
                case 8: // 三盘摸地式
                    textBox1.Text =  "    ①同第一式预备柱功，屈腰下蹲，同时两掌分向身侧胯旁，指尖朝向左右侧方（微微偏前），虎口撑圆，眼看前方，延展及远。上虚下实，空胸实腹，松腰敛臀，气蓄小腹。要做到顶平、肩平、心平气静。练虚静功者可闭目敛神，铜钟气功即脱胎于比式，故亦可做单独桩法练之。 \r\n" +
                                     "    两腿伸直，翻掌托起，如托千斤。同时及气，舌抵上腭，眼向前平视，全身放松。 \r\n" +
                                     "    俯掌屈膝下按（恢复马步蹲按），配以呼吸，如此反复蹲起3次。年轻体装者则宜全蹲，站起进宜缓，同时握拳上提。 \r\n";
                    break;
                case 9: // 青龙探爪式
                    textBox1.Text =  "    上身微俯，两手握拳，缓缓自身前提起，置于腰间，拳心朝上，同时配合吸气。舌尖轻抵上腭。右拳以拳面抵于章门穴，左拳变掌上举过头，腰身缓缓屈向左侧，使左腰充分收缩，右腰极度伸展。掌心朝下，舌尖轻抵上腭，自然呼吸，眼看左掌。 \r\n" +
                                     "    屈膝下蹲，左手翻转掌心朝上，手背离地面少许，沿地面自左方，径前方划弧至左脚外侧；右拳变掌落下，同时身体亦随之转正，两握拳。直立，左掌同时提置左章门穴。右手动作与左手动作同，唯左右相反。 \r\n";
                    break;
                case 10: // 卧虎扑食式
                    textBox1.Text =  "    上身微俯，两手握拳，缓缓自身前提起，径腰间肘掌心朝上，身直胸展。不停，两拳顺着胸部向上伸至口手，拳心转向里，同时屈膝、屈胯、微蹲蓄势，配以深长吸气。 \r\n" +
                                     "    左脚踏前一步，顺势成左弓步，同时臂内旋变掌向前下扑伸，掌高与胸齐，眼视两手。在扑伸的同时发“哈”声吐气。不停，身体前倾，腰部平直，将胸中余气呼尽，顺势两手分按至左脚两侧。头向上略抬，两眼平视及远。极目远眺。 \r\n" +
                                     "    前两个动作要协调一致。两脚不动，起身后坐同时两手握拳，沿左腿上提。其他动作与前述之动作同。如此共扑伸3次，左脚收回，右弓步动作与左弓步同，唯左右相反。 \r\n";
                    break;
                case 11: // 打躬式
                    textBox1.Text =   "    两臂展直，自身侧高举过头，仰面观天，头颈正直，屈肘两手抱后脑，掌心掩耳，两肘张开，与肩平行。 \r\n" +
                                     "    上身前俯成打躬状，头部低垂，大约至两膝前方。两膝勿屈，微微呼吸，掌心掩耳。两手以指（食、中、无名指）交替轻弹后脑（风池穴附近）各36次。 \r\n" +
                                     "    缓缓伸腰站直，先左侧拧腰侧转，再向右侧拧腰侧转，往返7次，两脚勿移，腰直目松，膝直不僵，舌尖自然放下，面带微笑。 \r\n" +
                                     "    在身体转至正中后，抬起脚跟，同时两手自脑后高举过头，仰掌呈擎天状，躯体充分舒展，并配合吸气。 \r\n";
                    break;
                case 12: // 掉尾式
                    textBox1.Text =  "    两手分别自身侧高举过头。两掌相合，提顶、伸腰、展臂、提起脚跟极力高举。 \r\n" +
                                     "    脚跟落地，两脚踏实，同时两掌落至胸前。十指交叉翻转，掌心朝外，两臂也随之前伸，展直。翻掌朝下，在身前徐徐下降至裆的部位后，弯腰前俯，继续下按至地。膝不可屈，如有未达，不可勉强。下按至终点时，昂头，舌抵上腭。如此俯仰躬身重复举按3-5次。天长日久，掌可逐渐靠近地面，则腰身柔若童子。 \r\n" +
                                     "    转腰向左方，两脚不移，仅左脚步变虚，右腿变实，右膝微屈。同时两手保持交叉状态，沿地面划弧移至左脚外侧。两臂保持伸展，自左方高举转头，掌心朝上，仰面观天，拧腰180度转向右方，徐徐弯腰右方俯身，下按至右脚步外侧，如未达到，不可勉强，可继续俯仰3-5次，以后逐渐靠近地面。 \r\n" +
                                     "    最后一次下按右脚外侧时，伸舒腰身两臂随之高举过头。继之拧腰转身至正前方。两掌相合，徐徐降至胸前。两掌缓缓分开，十指相对，下按，两手分开，自然下垂于两胯旁，恢复成预备桩功势。两脚跟起落顿地3-21次。\r\n";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 装入歌诀
        /// </summary>
        private void LoadMnemonics() {
            // Same index mapping as LoadMethod, but each form gets a single verse with no line
            // breaks; the multiline box wraps it.
            switch (Main.common.MethodIndex) 
            {
                case 1: // 韦驮献杵第一式
                    textBox1.Text = "立身期正下，环拱手当胸，气定神皆敛，心澄貌亦恭。";
                    break;
                case 2:  // 韦驮献杵第二式
                    textBox1.Text = "足趾挂地，两手平开，心平气静，目瞪口呆。";
                    break;
                case 3:  // 韦驮献杵第三式
                    textBox1.Text = "掌托天门目上观，足尖着地立身端，力周腿胁浑如植，咬紧牙关不放宽；舌可生津将腭抵，鼻能调息觉心安，两拳缓缓收回处，用力还将挟重看。";
                    break;
                case 4:  // 摘星换斗式
                    textBox1.Text = "双手擎天掌覆头，再从掌内注双眸，鼻端吸气频调息，用力收回左右眸。";
                    break;
                case 5:  // 倒拽九牛尾式
                    textBox1.Text = "两腿后伸前屈，小腹运气放松，用力在于两膀，观拳须注双瞳。";
                    break;
                case 6:  // 出爪亮翅式
                    textBox1.Text = "挺身兼怒目，握手向当前，用力收回处，功须七次全。";
                    break;
                case 7:  // 九鬼拔马刀式
                    textBox1.Text = "侧道弯肱，抱顶及颈，自头收回，弗嫌力猛，左右相轮，身直气静。";
                    break;
                case 8:  // 三盘摸地式
                    textBox1.Text = "上腭坚撑舌，张眸意注牙，足开蹲似踞，手按猛如拿，两掌各翻起，瞪睛兼闭口，起立足无斜。";
                    break;
                case 9:  // 青龙探爪式
                    textBox1.Text = "青龙探爪，左从右出，修士效之，掌平气实，力周肩背，围收过膝，两目平注，息调必谧。";
                    break;
                case 10:  // 卧虎扑食式
                    textBox1.Text = "两足分蹲身似倾，屈伸左腿相更，昂头胸作探前势，偃背腰还似砥平，息息调远均出入，指尖着地赖支撑，降龙伏虎神仙事，学得直形也卫生。";
                    break;
                case 11:  // 打躬式
                    textBox1.Text = "两手齐持脑，垂腰直膝间，头唯探胯下，口更啮牙关，掩耳听散寒，调元气自闲，舌尖还抵腰，力在肘双弯。";
                    break;
                case 12:  // 掉尾式
                    textBox1.Text = "膝直膀伸，推手自地。瞪目昂头，凝神壹志，起而顿足，21次，左右伸脑，以七为志，更坐作功，盘膝重眦，口注于心，息调于鼻，定静乃起，厥功准备。";
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 功式菜单
        
        /// <summary>
        /// 初始化方法菜单
        /// </summary>
        private void InitializeMethodMenu() {
            // All twelve check marks are cleared first, so after the switch exactly one is
            // checked, or none if MethodIndex is out of range.
            menuItem1.Checked = false;
            menuItem2.Checked = false;
            menuItem3.Checked = false;
            menuItem4.Checked = false;
            menuItem5.Checked = false;
            menuItem6.Checked = false;
            menuItem7.Checked = false;
            menuItem8.Checked = false;
            menuItem9.Checked = false;
            menuItem10.Checked = false;
            menuItem11.Checked = false;
            menuItem12.Checked = false;
            // Case N checks menuItemN, matching the order in which InitializeComponent adds the
            // items to ChangeMenu.
            switch (Main.common.MethodIndex) 
            {
                case 1:
                    menuItem1.Checked = true;
                    break;
                case 2:
                    menuItem2.Checked = true;
                    break;
                case 3:
                    menuItem3.Checked = true;
                    break;
                case 4:
                    menuItem4.Checked = true;
                    break;
                case 5:
                    menuItem5.Checked = true;
                    break;
                case 6:
                    menuItem6.Checked = true;
                    break;
                case 7:
                    menuItem7.Checked = true;
                    break;
                case 8:
                    menuItem8.Checked = true;
                    break;
                case 9:
                    menuItem9.Checked = true;
                    break;
                case 10:
                    menuItem10.Checked = true;
                    break;
                case 11:
                    menuItem11.Checked = true;
                    break;
                case 12:
                    menuItem12.Checked = true;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Each menuItemN handler sets MethodIndex to N and reloads, keeping the current view type.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 1;
            LoadYijinjing();
        }

        private void menuItem2_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 2;
            LoadYijinjing();
        }

        private void menuItem3_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 3;
            LoadYijinjing();
        }

        private void menuItem4_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 4;
            LoadYijinjing();
        }

        private void menuItem5_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 5;
            LoadYijinjing();
        }

        private void menuItem6_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 6;
            LoadYijinjing();
        }

        private void menuItem7_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 7;
            LoadYijinjing();
        }

        private void menuItem8_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 8;
            LoadYijinjing();
        }

        private void menuItem9_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 9;
            LoadYijinjing();
        }

        private void menuItem10_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 10;
            LoadYijinjing();
        }

        private void menuItem11_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 11;
            LoadYijinjing();
        }

        private void menuItem12_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 12;
            LoadYijinjing();
        }

        /// <summary>
        /// Jumps to form 1 even when it is already current, which still reloads the same content.
        /// </summary>
        private void FirstMenuItem_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 1;
            LoadYijinjing();
        }

        private void PreviousMenuItem_Click(object sender, System.EventArgs e) {
            // The lower bound is 1. At form 1 the click does nothing and nothing reloads; at form
            // 5 it moves to 4.
            if (Main.common.MethodIndex > 1) {
                Main.common.MethodIndex = Main.common.MethodIndex - 1;
                LoadYijinjing();
            }
        }

        private void NextMenuItem_Click(object sender, System.EventArgs e) {
            // The upper bound 12 matches the twelve form items. At 12 the click is ignored; at 5
            // it moves to 6.
            if (Main.common.MethodIndex < 12) {
                Main.common.MethodIndex = Main.common.MethodIndex + 1;
                LoadYijinjing();
            }
        }

        /// <summary>
        /// Jumps to the last form; it must stay in step with the upper bound used by
        /// NextMenuItem_Click.
        /// </summary>
        private void LastMenuItem_Click(object sender, System.EventArgs e) {
            Main.common.MethodIndex = 12;
            LoadYijinjing();
        }

        #endregion

        #region 类型菜单

        /// <summary>
        /// 初始化类型菜单
        /// </summary>
        private void InitializeTypeMenu() {
            // The three view items are cleared first so only the one matching TypeIndex ends up
            // checked.
            PictureMenuItem.Checked = false;
            MethodMenuItem.Checked = false;
            MnemonicsMenuItem.Checked = false;
            switch (Main.common.TypeIndex) 
            {
                case 1:
                    PictureMenuItem.Checked = true;
                    // Picture view hides the text box so the Fill-docked picture box is the one
                    // seen.
                    pictureBox1.Visible = true;
                    textBox1.Visible = false;
                    break;
                case 2:
                    MethodMenuItem.Checked = true;
                    pictureBox1.Visible = false;
                    // Description view shows the text box over the picture box; LoadMethod fills
                    // it right after.
                    textBox1.Visible = true;
                    break;
                case 3:
                    MnemonicsMenuItem.Checked = true;
                    pictureBox1.Visible = false;
                    // Verse view uses the same text box; LoadMnemonics fills it right after.
                    textBox1.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each view handler changes only TypeIndex and keeps the current form number, so switching
        /// view stays on the same form.
        /// </summary>
        private void PictureMenuItem_Click(object sender, System.EventArgs e) {
            Main.common.TypeIndex = 1;
            LoadYijinjing();
        }

        private void MethodMenuItem_Click(object sender, System.EventArgs e) {
            Main.common.TypeIndex = 2;
            LoadYijinjing();
        }

        private void MnemonicsMenuItem_Click(object sender, System.EventArgs e) {
            Main.common.TypeIndex = 3;
            LoadYijinjing();
        }

        /// <summary>
        /// Closing the form leads to Dispose being called on it.
        /// </summary>
        private void CloseMenuItem_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit dispose, not from finalization;
            // the null check covers the case where no container was created.
            if(disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // The base call must always run, because it releases the form and its child controls,
            // including the picture box and text box.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Yijinjing));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.ChangeMenu = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.MenuMenu = new System.Windows.Forms.MenuItem();
            this.PictureMenuItem = new System.Windows.Forms.MenuItem();
            this.MethodMenuItem = new System.Windows.Forms.MenuItem();
            this.MnemonicsMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.FirstMenuItem = new System.Windows.Forms.MenuItem();
            this.PreviousMenuItem = new System.Windows.Forms.MenuItem();
            this.NextMenuItem = new System.Windows.Forms.MenuItem();
            this.LastMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.CloseMenuItem = new System.Windows.Forms.MenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.ChangeMenu);
            this.mainMenu1.MenuItems.Add(this.MenuMenu);

            // ChangeMenu
            this.ChangeMenu.MenuItems.Add(this.menuItem1);
            this.ChangeMenu.MenuItems.Add(this.menuItem2);
            this.ChangeMenu.MenuItems.Add(this.menuItem3);
            this.ChangeMenu.MenuItems.Add(this.menuItem4);
            this.ChangeMenu.MenuItems.Add(this.menuItem5);
            this.ChangeMenu.MenuItems.Add(this.menuItem6);
            this.ChangeMenu.MenuItems.Add(this.menuItem7);
            this.ChangeMenu.MenuItems.Add(this.menuItem8);
            this.ChangeMenu.MenuItems.Add(this.menuItem9);
            this.ChangeMenu.MenuItems.Add(this.menuItem10);
            this.ChangeMenu.MenuItems.Add(this.menuItem11);
            this.ChangeMenu.MenuItems.Add(this.menuItem12);
            this.ChangeMenu.Text = "功式";

            // menuItem1
            this.menuItem1.Text = "［１］韦驮献杵第一式";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);

            // menuItem2
            this.menuItem2.Text = "［２］韦驮献杵第二式";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);

            // menuItem3
            this.menuItem3.Text = "［３］韦驮献杵第三式";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);

            // menuItem4
            this.menuItem4.Text = "［４］摘星换斗式";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);

            // menuItem5
            this.menuItem5.Text = "［５］倒拽九牛尾式";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);

            // menuItem6
            this.menuItem6.Text = "［６］出爪亮翅式";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);

            // menuItem7
            this.menuItem7.Text = "［７］九鬼拔马刀式";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);

            // menuItem8
            this.menuItem8.Text = "［８］三盘落地式";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);

            // menuItem9
            this.menuItem9.Text = "［９］青龙探爪式";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);

            // menuItem10
            this.menuItem10.Text = "［１０］卧虎扑食式";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);

            // menuItem11
            this.menuItem11.Text = "［１１］打躬式";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);

            // menuItem12
            this.menuItem12.Text = "［１２］掉尾式";
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);

            // MenuMenu
            this.MenuMenu.MenuItems.Add(this.PictureMenuItem);
            this.MenuMenu.MenuItems.Add(this.MethodMenuItem);
            this.MenuMenu.MenuItems.Add(this.MnemonicsMenuItem);
            this.MenuMenu.MenuItems.Add(this.menuItem13);
            this.MenuMenu.MenuItems.Add(this.FirstMenuItem);
            this.MenuMenu.MenuItems.Add(this.PreviousMenuItem);
            this.MenuMenu.MenuItems.Add(this.NextMenuItem);
            this.MenuMenu.MenuItems.Add(this.LastMenuItem);
            this.MenuMenu.MenuItems.Add(this.menuItem14);
            this.MenuMenu.MenuItems.Add(this.CloseMenuItem);
            this.MenuMenu.Text = "菜单";

            // PictureMenuItem
            this.PictureMenuItem.Text = "图片";
            this.PictureMenuItem.Click += new System.EventHandler(this.PictureMenuItem_Click);

            // MethodMenuItem
            this.MethodMenuItem.Text = "功法";
            this.MethodMenuItem.Click += new System.EventHandler(this.MethodMenuItem_Click);

            // MnemonicsMenuItem
            this.MnemonicsMenuItem.Text = "歌诀";
            this.MnemonicsMenuItem.Click += new System.EventHandler(this.MnemonicsMenuItem_Click);

            // menuItem13
            this.menuItem13.Text = "-";

            // FirstMenuItem
            this.FirstMenuItem.Text = "第一式";
            this.FirstMenuItem.Click += new System.EventHandler(this.FirstMenuItem_Click);

            // PreviousMenuItem
            this.PreviousMenuItem.Text = "上一式";
            this.PreviousMenuItem.Click += new System.EventHandler(this.PreviousMenuItem_Click);

            // NextMenuItem
            this.NextMenuItem.Text = "下一式";
            this.NextMenuItem.Click += new System.EventHandler(this.NextMenuItem_Click);

            // LastMenuItem
            this.LastMenuItem.Text = "最后一式";
            this.LastMenuItem.Click += new System.EventHandler(this.LastMenuItem_Click);

            // menuItem14
            this.menuItem14.Text = "-";

            // CloseMenuItem
            this.CloseMenuItem.Text = "关闭";
            this.CloseMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);

            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 268);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;

            // textBox1
            this.textBox1.BackColor = System.Drawing.Color.Black;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.ForeColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(240, 268);
            this.textBox1.TabIndex = 1;

            // Yijinjing
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Yijinjing";
            this.Text = "易筋经";
            this.Load += new System.EventHandler(this.Yijinjing_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
