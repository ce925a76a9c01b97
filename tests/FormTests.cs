/*
 * Drives Form1 end to end. Each test shows a real form, writes small PNG pictures into a temporary
 * folder, feeds them in by raising the picture box's drag events through reflection, clicks effect
 * buttons with PerformClick and reads pixels back from the box. Pictures are built from a colour
 * function, so every expected pixel can be worked out by hand. Position puts x in red and y in
 * green, so a moved pixel shows where it came from. Tests run one at a time, since the assembly
 * turns parallelisation off. The last test checks that closing the form promotes update.exe.new to
 * update.exe and starts it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not thread-safe.
[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace PictureColorHandler.Tests
{
    public class FormTests
    {
        /// <summary>
        /// The folder is created once, when the class is first used. The random suffix keeps runs
        /// apart, and every picture the tests write goes here.
        /// </summary>
        static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pch-tests-" + Guid.NewGuid())).FullName;

        static Form1 Show()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls. Single throws when the name matches none or more than
            // one, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        static PictureBox Box(Form form)
        {
            return Find<PictureBox>(form, "pictureBox1");
        }

        static Bitmap Image(Form form)
        {
            // Casting a null Image gives null; an image that is not a Bitmap would throw.
            return (Bitmap)Box(form).Image;
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>Writes a picture whose pixel (x, y) is colour(x, y).</summary>
        static string Picture(Func<int, int, Color> colour, int width = 40, int height = 30, string extension = ".png")
        {
            // The extension only names the file and the content is always PNG, so a .txt or .PNG
            // file holds the same picture.
            string path = Path.Combine(Folder, Guid.NewGuid() + extension);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bitmap.SetPixel(x, y, colour(x, y));
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>Each pixel's red and green tell where it is.</summary>
        static Color Position(int x, int y)
        {
            // x and y must stay at or below 255; the largest picture used, 47 x 35, does.
            return Color.FromArgb(x, y, 100);
        }

        static DragEventArgs DragArgs(IDataObject data)
        {
            // The drop point is (0, 0), no keys are held, all effects are allowed and Effect
            // starts at None, so a DragEnter test can see whether the handler changed it.
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        static void Raise(Control control, string method, DragEventArgs e)
        {
            // OnDragDrop and OnDragEnter are protected, so reflection calls them; they raise the
            // control's DragDrop and DragEnter events as a real drag would. An exception inside a
            // handler reaches the test wrapped in TargetInvocationException.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        static void Drop(Form form, params string[] paths)
        {
            // Paths go in as a string array under FileDrop, in the given order, which the drop
            // tests depend on.
            Raise(Box(form), "OnDragDrop", DragArgs(new DataObject(DataFormats.FileDrop, paths)));
        }

        static Form1 ShowWith(Func<int, int, Color> colour, int width = 40, int height = 30)
        {
            Form1 form = Show();
            Drop(form, Picture(colour, width, height));
            return form;
        }

        static void AssertColour(int r, int g, int b, Color actual)
        {
            // Comparing ToArgb ignores whether a Color is named and includes alpha, which
            // FromArgb(r, g, b) sets to 255.
            Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), actual.ToArgb());
        }

        [Fact]
        public void Start_ShowsTitleWelcomeAndAcceptsDrops()
        {
            using (Form1 form = Show())
            {
                Assert.Equal("轻量级图片颜色处理大师v2.5", form.Text);
                Assert.Equal("欢迎使用海鸥轻量级图片颜色处理大师！", Find<StatusStrip>(form, "statusStrip1").Items[0].Text);
                // Without AllowDrop the box would get no drag events from a real drag.
                Assert.True(Box(form).AllowDrop);
            }
        }

        [Fact]
        public void Drop_ShowsTheLastListedFileAndNamesIt()
        {
            string first = Picture((x, y) => Color.Red);
            // The uppercase extension checks that the form accepts it regardless of case.
            string last = Picture((x, y) => Color.Blue, extension: ".PNG");
            using (Form1 form = Show())
            {
                Drop(form, first, last);
                // Blue at (5, 5) shows that the last file of the list won, not the first.
                AssertColour(0, 0, 255, Image(form).GetPixel(5, 5));
                Assert.Equal("图片信息：" + last, Find<Label>(form, "label1").Text);
            }
        }

        [Fact]
        public void Drop_SkipsUnlistedExtensionsAndStopsAtADirectory()
        {
            string png = Picture((x, y) => Color.Red);
            string unlisted = Path.ChangeExtension(png, ".txt");
            File.Copy(png, unlisted);
            using (Form1 form = Show())
            {
                // The .txt file holds a valid PNG, so an empty box shows the check goes by
                // extension, not content.
                Drop(form, unlisted);
                Assert.Null(Box(form).Image);

                // A directory listed before the picture leaves the box empty: handling stops at
                // the directory instead of skipping it.
                Drop(form, Folder, png);
                Assert.Null(Box(form).Image);

                // Red, not blue: the first picture loads, then the directory ends the loop before
                // the blue one.
                Drop(form, png, Folder, Picture((x, y) => Color.Blue));
                AssertColour(255, 0, 0, Image(form).GetPixel(5, 5));
            }
        }

        [Fact]
        public void DragEnter_AcceptsFilesAndRefusesText()
        {
            using (Form1 form = Show())
            {
                DragEventArgs files = DragArgs(new DataObject(DataFormats.FileDrop, new[] { Picture(Position) }));
                // A file list is answered with All, the allowed effect; plain text keeps None, so
                // a drop would be refused.
                Raise(Box(form), "OnDragEnter", files);
                Assert.Equal(DragDropEffects.All, files.Effect);

                DragEventArgs text = DragArgs(new DataObject(DataFormats.Text, "a.png"));
                Raise(Box(form), "OnDragEnter", text);
                Assert.Equal(DragDropEffects.None, text.Effect);
            }
        }

        [Fact]
        public void Reload_ShowsTheLoadedPictureAgain()
        {
            using (Form1 form = ShowWith((x, y) => Color.FromArgb(10, 200, 255)))
            {
                Bitmap loaded = Image(form);
                // Inverting first shows that Reload brings back the very Bitmap loaded by the
                // drop, untouched by the effect.
                Click(form, "btnFanSe");
                Click(form, "btnReload");
                Assert.Same(loaded, Box(form).Image);
                AssertColour(10, 200, 255, Image(form).GetPixel(5, 5));
            }
        }

        [Fact]
        public void FanSe_InvertsEachChannel()
        {
            using (Form1 form = ShowWith((x, y) => Color.FromArgb(10, 200, 255)))
            {
                Click(form, "btnFanSe");
                // Each channel becomes 255 minus itself: 255 - 10 = 245, 255 - 200 = 55, 255 - 255
                // = 0.
                AssertColour(245, 55, 0, Image(form).GetPixel(5, 5));
            }
        }

        [Fact]
        public void HeiBai_WeighsChannelsSeparately()
        {
            using (Form1 form = ShowWith((x, y) => Color.FromArgb(201, 101, 51)))
            {
                // Equal R, G and B in the result show that the grey value goes into all three
                // channels.
                Click(form, "btnHeiBai");
                // 140 + 20 + 5: each term is truncated on its own, their sum would give 166.
                AssertColour(165, 165, 165, Image(form).GetPixel(5, 5));
            }
        }

        [Fact]
        public void FanSeAndHeiBai_WithNoPicture_LeaveTheBoxEmpty()
        {
            using (Form1 form = Show())
            {
                Click(form, "btnFanSe");
                Click(form, "btnHeiBai");
                // Effects clicked on an empty box must neither throw nor put an image in it.
                Assert.Null(Box(form).Image);
            }
        }

        /// <summary>A flat picture of 100 with one pixel of <paramref name="centre"/>.</summary>
        static Form1 ShowSpot(int centre)
        {
            // Only (20, 15) differs, well inside the 40 x 30 picture, so all eight of its
            // neighbours exist.
            return ShowWith((x, y) => x == 20 && y == 15 ? Color.FromArgb(centre, centre, centre) : Color.FromArgb(100, 100, 100));
        }

        /// <summary>How many pixels of the shown picture have each red value.</summary>
        static ILookup<int, Color> Reds(Form form)
        {
            Bitmap image = Image(form);
            // The pictures are grey with equal channels, so grouping by red groups by the whole
            // colour.
            return Enumerable.Range(0, image.Width).SelectMany(x => Enumerable.Range(0, image.Height).Select(y => image.GetPixel(x, y))).ToLookup(c => (int)c.R);
        }

        [Fact]
        public void RouHua_Weighs121()
        {
            using (Form1 form = ShowSpot(116))
            {
                // The expected values fit a 1-2-1 kernel summing to 16: centre (12 * 100 + 4 *
                // 116) / 16 = 104, edge neighbours (14 * 100 + 2 * 116) / 16 = 102, corner
                // neighbours (15 * 100 + 116) / 16 = 101.
                Click(form, "btnRouHua");
                ILookup<int, Color> reds = Reds(form);
                Assert.Single(reds[104]);
                Assert.Equal(4, reds[102].Count());
                Assert.Equal(4, reds[101].Count());
                // Far from the spot, the flat value of 100 is kept.
                Assert.Equal(100, Image(form).GetPixel(5, 5).R);
            }
        }

        [Fact]
        public void FuDiao_ComparesDiagonalNeighbours()
        {
            using (Form1 form = ShowWith((x, y) => Color.FromArgb(x * 6, y * 8, 200)))
            {
                // Blue is the same everywhere, so its difference is 0 and it lands on the offset
                // of 128.
                Click(form, "btnFuDiao");
                // R falls by 6 and G by 8 towards the lower right: abs(-6 + 128) and abs(-8 + 128).
                AssertColour(122, 120, 128, Image(form).GetPixel(5, 5));
            }
            using (Form1 form = ShowWith((x, y) => x < 20 ? Color.Black : Color.White))
            {
                Click(form, "btnFuDiao");
                // At x = 19 the lower-right neighbour lies across the edge: 0 - 255 + 128 = -127,
                // whose absolute value is 127.
                AssertColour(127, 127, 127, Image(form).GetPixel(19, 5));
            }
            using (Form1 form = ShowWith((x, y) => x < 20 ? Color.White : Color.Black))
            {
                Click(form, "btnFuDiao");
                // With the edge reversed, 255 - 0 + 128 = 383, which is clamped to 255.
                AssertColour(255, 255, 255, Image(form).GetPixel(19, 5));
            }
        }

        [Fact]
        public void RuiHua_AmplifiesDifferencesAndClamps()
        {
            using (Form1 form = ShowSpot(120))
            {
                Click(form, "btnRuiHua");
                ILookup<int, Color> reds = Reds(form);
                // The spot: 9 * 120 - 800 = 280, clamped; its neighbours: 900 - 700 - 120 = 80.
                Assert.Single(reds[255]);
                Assert.Equal(8, reds[80].Count());
                // Flat areas keep their value: 9 * 100 - 8 * 100 = 100.
                Assert.Equal(100, Image(form).GetPixel(5, 5).R);
            }
            using (Form1 form = ShowSpot(0))
            {
                Click(form, "btnRuiHua");
                // A spot of 0 gives 9 * 0 - 800 = -800, clamped to 0; only opaque pixels are
                // counted, and exactly one of them has red 0.
                Assert.Single(Reds(form)[0].Where(c => c.A == 255));
            }
        }

        [Fact]
        public void WuHua_TakesEachPixelFromDownRightOnTheDiagonal()
        {
            using (Form1 form = ShowWith(Position))
            {
                Click(form, "btnWuHua");
                Bitmap image = Image(form);
                // Border pixels are skipped. Since red holds x and green holds y, each pixel's
                // colour tells which source pixel it came from.
                for (int i = 1; i < 39; i++)
                    for (int j = 1; j < 29; j++)
                    {
                        Color c = image.GetPixel(i, j);
                        // The source lies 0 to 18 pixels further along each axis.
                        Assert.InRange(c.R - i, 0, 18);
                        Assert.InRange(c.G - j, 0, 18);
                        // The two offsets must be equal, so the source sits on the down-right
                        // diagonal, unless it was cut off at the last column (39) or the last row
                        // (29).
                        Assert.True(c.R - i == c.G - j || c.R == 39 || c.G == 29);
                    }
            }
        }

        [Fact]
        public void GuangZhao_BrightensTowardsTheCentreOnly()
        {
            using (Form1 form = ShowWith((x, y) => Color.FromArgb(20, 20, 20)))
            {
                PictureBox box = Box(form);
                Click(form, "btnGuangZhao");
                Bitmap image = Image(form);
                // The result takes the box's size, not the 40 x 30 picture's, so the coordinates
                // below are in box pixels.
                Assert.Equal(box.Size, image.Size);
                int radius = Math.Min(box.Width / 2, box.Height / 2);
                Point centre = new Point(box.Width / 2, box.Height / 2);
                // Expected gain: 220 at the centre, 110 at half the radius, and none at the radius
                // or beyond it.
                Assert.Equal(240, image.GetPixel(centre.X, centre.Y).R);
                Assert.Equal(20 + 110, image.GetPixel(centre.X, centre.Y - radius / 2).R);
                Assert.Equal(20, image.GetPixel(centre.X - radius, centre.Y).R);
                Assert.Equal(20, image.GetPixel(centre.X + radius + 5, centre.Y).R);
            }
        }

        /// <summary>Clicks the button on a 47 x 35 picture, a size no grid of 20 or 30 divides, and checks that all of it is revealed.</summary>
        static void AssertRevealsAll(string button)
        {
            using (Form1 form = ShowWith(Position, 47, 35))
            {
                Click(form, button);
                Bitmap image = Image(form);
                // Position gives every pixel a different colour, so a strip or block copied to the
                // wrong place fails the comparison.
                for (int x = 0; x < 47; x++)
                    for (int y = 0; y < 35; y++)
                        Assert.Equal(Position(x, y).ToArgb(), image.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void BaiYeChuang_RevealsThirtyVerticalStrips()
        {
            AssertRevealsAll("btnBaiYeChuang");
        }

        [Fact]
        public void BaiYeChuang_ShuiPing_RevealsTwentyHorizontalStrips()
        {
            AssertRevealsAll("btnBaiYeChuang_ShuiPing");
        }

        [Fact]
        public void MaSaiKe_RevealsEveryBlockOfTheGrid()
        {
            AssertRevealsAll("btnMaSaiKe");
        }

        [Fact]
        public void YouHua_TakesItselfOrTheLowerRightNeighbour()
        {
            using (Form1 form = ShowWith(Position))
            {
                Click(form, "btnYouHua");
                Bitmap image = Image(form);
                // The loops start at 2 and stop at 38 and 28, so (i + 1, j + 1) stays inside the
                // 40 x 30 picture.
                for (int i = 2; i <= 38; i++)
                    for (int j = 2; j <= 28; j++)
                    {
                        int c = image.GetPixel(i, j).ToArgb();
                        // The neighbour is read from the result, not from the source picture.
                        Assert.True(c == Position(i, j).ToArgb() || c == image.GetPixel(i + 1, j + 1).ToArgb());
                    }
            }
        }

        [Fact]
        public void NiuQu_LeavesTheImageAsItWas()
        {
            using (Form1 form = ShowWith(Position))
            {
                Bitmap before = Image(form);
                Click(form, "btnNiuQu");
                // The same object means the effect neither replaced the image nor set a new one.
                Assert.Same(before, Box(form).Image);
            }
        }

        [Fact]
        public void JiMu_ThresholdsTheChannelMeanAt128()
        {
            // The channel sums are 384 and 383: the first averages exactly 128 and turns white,
            // while the second falls just under and turns black.
            using (Form1 form = ShowWith((x, y) => x < 20 ? Color.FromArgb(128, 128, 128) : Color.FromArgb(127, 128, 128)))
            {
                Click(form, "btnJiMu");
                AssertColour(255, 255, 255, Image(form).GetPixel(5, 5));
                AssertColour(0, 0, 0, Image(form).GetPixel(25, 5));
            }
        }

        [Fact]
        public void Help_ShowsAnOwnedAboutWindow()
        {
            using (Form1 form = Show())
            {
                // The help item is the first item of the menu strip.
                ToolStripItem help = Find<MenuStrip>(form, "menuStrip1").Items[0];
                help.PerformClick();
                // Single proves that exactly one About window was opened and that the form owns
                // it.
                About about = form.OwnedForms.OfType<About>().Single();
                Assert.True(about.Visible);
                Assert.Equal("帮助", about.Text);
            }
        }

        [Fact]
        public void Close_PromotesTheNewUpdaterAndStartsIt()
        {
            string updater = Path.Combine(Application.StartupPath, "update.exe");
            string log = Path.Combine(Application.StartupPath, "update.log");
            try
            {
                // Without update.exe.new, closing must not create update.exe.
                Show().Close();
                Assert.False(File.Exists(updater));

                // A built updater, copied from the updater folder beside the tests, becomes the
                // pending update.
                File.Copy(Path.Combine(Application.StartupPath, "updater", "update.exe"), updater + ".new");
                Show().Close();
                Assert.False(File.Exists(updater + ".new"));
                Assert.True(File.Exists(updater));
                // The updater runs as its own process, so the test polls for the log for up to ten
                // seconds (100 tries of 100 ms), then waits 200 ms more for the write to finish.
                for (int i = 0; i < 100 && !File.Exists(log); i++)
                    System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(200);
                // The updater writes its arguments as one line, so the log must hold exactly the
                // argument text the form passes.
                Assert.Equal("电脑自动关机软件:AutoShutdown", File.ReadAllText(log).Trim());
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup works whichever step
                // failed.
                File.Delete(updater);
                File.Delete(updater + ".new");
                File.Delete(log);
            }
        }
    }
}
