/*
 * Tests drive the 易筋经 window through its menus by clicking items by position and checking which
 * items are checked, which control is visible and what it shows. Every test reads and writes the
 * static Main.common state that the form also uses. The constructor resets that state so each test
 * starts on posture 1 in picture view. Most tests open the form directly, while the start test
 * runs the real entry point and inspects the form from inside its message loop.
 */
namespace DamoYijinjing.Tests {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the 易筋经 window through its menus, as a user does.
    /// </summary>
    public class YijinjingTests {
        /// <summary>
        /// The expected text keeps its leading spaces because StartsWith compares from the very
        /// first character of the box.
        /// </summary>
        const string Method1 = "    ①预备桩功";
        const string Verse1 = "立身期正下，环拱手当胸，气定神皆敛，心澄貌亦恭。";
        /// <summary>
        /// The picture is found beside the test binaries, and the missing-file test renames this
        /// exact path.
        /// </summary>
        static readonly string Picture1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "1_1.gif");

        /// <summary>
        /// Each test begins where the program begins: posture 1, picture view.
        /// </summary>
        public YijinjingTests() {
            // xUnit builds a new instance for each test, so this undoes shared static values left
            // by an earlier test or by the program itself.
            Main.common.MethodIndex = 1;
            Main.common.TypeIndex = 1;
        }

        /// <summary>
        /// Show makes the form build its controls and apply the shared state, so menus and controls
        /// can be inspected; callers dispose the form with using.
        /// </summary>
        static Yijinjing Open() {
            Yijinjing form = new Yijinjing();
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks an item: menu 0 is 功式, menu 1 is 菜单.
        /// </summary>
        static void Click(Form form, int menu, int item) {
            // Items are addressed by position, so reordering a menu breaks these tests.
            form.Menu.MenuItems[menu].MenuItems[item].PerformClick();
        }

        /// <summary>
        /// The positions of the checked items of a menu.
        /// </summary>
        static int[] Checked(Form form, int menu) {
            // The result is zero-based, so posture 1 checked gives {0}.
            return form.Menu.MenuItems[menu].MenuItems.Cast<MenuItem>().Where(i => i.Checked).Select(i => i.Index).ToArray();
        }

        static TextBox Text(Form form) {
            return (TextBox)form.Controls["textBox1"];
        }

        static PictureBox Picture(Form form) {
            return (PictureBox)form.Controls["pictureBox1"];
        }

        [Fact]
        public void Start_opens_on_the_shared_posture_and_view_and_close_ends_the_program() {
            // Non-default values prove the form reads the shared state: MethodIndex 3 should check
            // posture item 2, and TypeIndex 2 should check view item 1.
            Main.common.MethodIndex = 3;
            Main.common.TypeIndex = 2;
            Form shown = null;
            int[] postures = null, types = null;
            bool closed = false;
            EventHandler idle = null;
            // Application.Run blocks until the loop ends, so the checks run in an Idle handler,
            // which unhooks itself first so it runs only once.
            idle = (s, e) => {
                Application.Idle -= idle;
                shown = Application.OpenForms[0];
                postures = Checked(shown, 0);
                types = Checked(shown, 1);
                Click(shown, 1, 9);
                closed = shown.IsDisposed;
                // Ends the run even when 关闭 fails, so that the test fails rather than hangs.
                Application.ExitThread();
            };
            Application.Idle += idle;
            // Invoking the entry point runs Program.Main and its Application.Run.
            typeof(Yijinjing).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("易筋经", shown.Text);
            Assert.Equal(new[] { 2 }, postures);
            Assert.Equal(new[] { 1 }, types);
            Assert.True(closed);
        }

        [Fact]
        public void Picture_view_loads_the_posture_file_on_white() {
            // Starting in verse view makes the click on item 0 a real switch to the picture view.
            Main.common.TypeIndex = 3;
            using (Yijinjing form = Open()) {
                Click(form, 1, 0);
                Assert.Equal(new[] { 0 }, Checked(form, 1));
                Assert.True(Picture(form).Visible);
                Assert.False(Text(form).Visible);
                Assert.Equal(Color.White, Picture(form).BackColor);
                // Sizes are compared because two Bitmap objects are never equal by value.
                Assert.Equal(new Bitmap(Picture1).Size, Picture(form).Image.Size);
            }
        }

        [Fact]
        public void Picture_view_without_the_file_keeps_the_black_designer_image() {
            // The finally block restores the file even if an assertion fails, so later tests still
            // find it.
            File.Move(Picture1, Picture1 + ".away");
            try {
                using (Yijinjing form = Open()) {
                    // Without the file, the form keeps its 1×1 image on black.
                    Assert.Equal(Color.Black, Picture(form).BackColor);
                    Assert.Equal(new Size(1, 1), Picture(form).Image.Size);
                }
            } finally {
                File.Move(Picture1 + ".away", Picture1);
            }
        }

        [Fact]
        public void Method_view_shows_the_method_text() {
            using (Yijinjing form = Open()) {
                Click(form, 1, 1);
                Assert.True(Text(form).Visible);
                Assert.False(Picture(form).Visible);
                Assert.StartsWith(Method1, Text(form).Text);
                Assert.Equal(new[] { 1 }, Checked(form, 1));
            }
        }

        [Fact]
        public void Verse_view_replaces_the_method_text_in_the_same_box() {
            using (Yijinjing form = Open()) {
                Click(form, 1, 1);
                TextBox box = Text(form);
                Click(form, 1, 2);
                // Single also proves that exactly one text box is visible.
                Assert.Same(box, form.Controls.OfType<TextBox>().Single(t => t.Visible));
                Assert.Equal(Verse1, box.Text);
                Assert.Equal(new[] { 2 }, Checked(form, 1));
            }
        }

        [Fact]
        public void Choosing_a_posture_checks_it_alone_and_keeps_the_view() {
            Main.common.TypeIndex = 3;
            using (Yijinjing form = Open()) {
                Click(form, 0, 4);
                Assert.Equal(new[] { 4 }, Checked(form, 0));
                Assert.Equal(new[] { 2 }, Checked(form, 1));
                Assert.StartsWith("两腿后伸前屈", Text(form).Text);
            }
        }

        [Fact]
        public void Stepping_stops_at_the_first_and_last_posture() {
            using (Yijinjing form = Open()) {
                // Trace: from posture 1, item 6 checks index 1, item 5 goes back to 0, item 7
                // jumps to 11, item 6 stays at 11, and item 4 returns to 0.
                Click(form, 1, 6);
                Assert.Equal(new[] { 1 }, Checked(form, 0));
                Click(form, 1, 5);
                Assert.Equal(new[] { 0 }, Checked(form, 0));
                Click(form, 1, 7);
                Assert.Equal(new[] { 11 }, Checked(form, 0));
                Click(form, 1, 6);
                Assert.Equal(new[] { 11 }, Checked(form, 0));
                Click(form, 1, 4);
                Assert.Equal(new[] { 0 }, Checked(form, 0));
                Assert.Equal(1, Main.common.MethodIndex);
            }
        }
    }
}
