/*
 * Runs Form1 without showing it. Loaded calls Form1_Load by hand and whitens the screen bitmap.
 * Each test then fires the timers' Tick handlers through reflection, one at a time or through
 * Step, which ticks the first enabled timer in a fixed order. Private fields are read and
 * overwritten by name, so renaming one breaks these tests. Art replaces the generated Resources
 * class's cached ResourceManager so that chosen image names return test glyphs, and every test
 * that installs it sets the cache back to null in a finally block. Parallel runs are switched off
 * because the tests share that static cache, the registry key and the application's open forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Drives Form1 as the program joins it: Load, then the timers' Tick handlers and the input
    /// handlers, with private members reached by reflection.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Instance and static, public and private are combined, so one lookup reaches private
        /// fields, event handlers and Class1's static fields.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Assembly asmApp = typeof(Form1).Assembly;

        /// <summary>
        /// A misspelled or renamed member makes GetField or GetMethod return null, and the test
        /// then fails with a NullReferenceException rather than a clear message.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        static void SetField(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);
        /// <summary>
        /// Class1 has no access modifier, so it is internal. Its type is found by full name in the
        /// application assembly, and its static fields are read with a null target.
        /// </summary>
        static T Class1<T>(string name) => (T)asmApp.GetType("WindowsFormsApplication1.Class1").GetField(name, All).GetValue(null);
        static Timer Tmr(Form1 f, string name) => Field<Timer>(f, name);
        static void Tick(Form1 f, string name) => Call(f, name + "_Tick", null, EventArgs.Empty);
        /// <summary>
        /// Calling Control's protected On methods runs the handlers the form subscribed, as if the
        /// event had come from the window.
        /// </summary>
        static void Raise(Control c, string name, EventArgs e) => typeof(Control).GetMethod(name, All).Invoke(c, new object[] { e });

        /// <summary>
        /// Pixel checks compare against white, so the screen-sized board is cleared before anything
        /// is drawn on it.
        /// </summary>
        static void ClearBoard(Form1 f)
        {
            using (Graphics g = Graphics.FromImage(Field<Bitmap>(f, "fbmpScr")))
                g.Clear(Color.White);
        }

        /// <summary>
        /// The form is never shown here, so Load must be invoked directly. The board is whitened
        /// afterwards so that later pixel checks see only what the ticks draw.
        /// </summary>
        static Form1 Loaded()
        {
            Form1 f = new Form1();
            Call(f, "Form1_Load", null, EventArgs.Empty);
            ClearBoard(f);
            return f;
        }

        /// <summary>What the message loop does: the tick of the timer that runs.</summary>
        static void Step(Form1 f)
        {
            // The list order sets priority: if several timers are enabled, only the first one
            // listed ticks. If none is enabled, the step does nothing.
            foreach (string name in new[] { "tmrPage", "tmrDraw", "tmrRead", "tmrMain" })
                if (Tmr(f, name).Enabled) { Tick(f, name); return; }
        }

        static void StepUntilReading(Form1 f)
        {
            // The 5000-step bound makes a state machine that never returns to reading fail the
            // assertion instead of hanging the run.
            for (int intCnt = 0; intCnt < 5000 && !Tmr(f, "tmrRead").Enabled; intCnt++)
                Step(f);
            Assert.True(Tmr(f, "tmrRead").Enabled);
        }

        static Color Board(Form1 f, int x, int y) => Field<Bitmap>(f, "fbmpScr").GetPixel(x, y);

        /// <summary>A 64 px glyph on white, stroke i filled in palette colour i.</summary>
        static Bitmap Glyph(Form1 f, params Rectangle[] strokes)
        {
            // A glyph is 64 px square, the cell size the position checks assume, for example
            // ClientSize.Width - 64 for the rightmost column.
            Bitmap bmp = new Bitmap(64, 64);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // Stroke i takes palette entry i from fclrEdt, so strokes are told apart by
                // colour. A glyph with more strokes than palette entries would throw.
                for (int i = 0; i < strokes.Length; i++)
                    using (SolidBrush b = new SolidBrush(Field<Color[]>(f, "fclrEdt")[i]))
                        g.FillRectangle(b, strokes[i]);
            }
            return bmp;
        }

        /// <summary>Stands in for the art in place of the blank placeholders that it names.</summary>
        class Art : ResourceManager
        {
            /// <summary>
            /// Any name not in Images is still served from the assembly's embedded Resources set.
            /// </summary>
            readonly ResourceManager mrmBase = new ResourceManager("WindowsFormsApplication1.Properties.Resources", asmApp);
            public readonly Dictionary<string, Bitmap> Images = new Dictionary<string, Bitmap>();
            /// <summary>
            /// A new copy is returned on every call, so whatever Form1 does to the bitmap leaves
            /// the stored glyph unchanged.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture) =>
                Images.ContainsKey(name) ? new Bitmap(Images[name]) : mrmBase.GetObject(name, culture);
        }

        /// <summary>
        /// This sets the static field behind the generated ResourceManager property. Setting it to
        /// null makes the property build the real manager again on next use.
        /// </summary>
        static void UseArt(Art art) =>
            asmApp.GetType("WindowsFormsApplication1.Properties.Resources").GetField("resourceMan", All).SetValue(null, art);

        [Fact]
        public void Start_LoadFillsTheGlyphsSizesTheGridAndRunsOnlyTheMainTimer()
        {
            Form1 f = Loaded();
            Bitmap[] bmpMoji = Field<Bitmap[]>(f, "fbmpMoji");
            for (int i = 0; i <= 80; i++)
                Assert.NotNull(bmpMoji[i]);
            Assert.Equal(9, new HashSet<Color>(Field<Color[]>(f, "fclrEdt")).Count);
            // The grid counts only whole cells: a 640 px wide client with 64 px glyphs gives 10
            // columns, and any remainder is left unused.
            Assert.Equal(f.ClientSize.Height / bmpMoji[0].Height, Field<int>(f, "fintMojiMax"));
            Assert.Equal(f.ClientSize.Width / bmpMoji[0].Width, Field<int>(f, "fintLineMax"));
            // Load appends 頁, the character the wipe test uses to start a new page.
            Assert.EndsWith("頁", Field<string>(f, "fstrText"));
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, Field<Bitmap>(f, "fbmpScr").Size);
            Assert.Equal(f.ClientSize, Field<PictureBox>(f, "pictureBox1").Size);
            Assert.True(Tmr(f, "tmrMain").Enabled);
            Assert.False(Tmr(f, "tmrRead").Enabled || Tmr(f, "tmrDraw").Enabled || Tmr(f, "tmrPage").Enabled);
        }

        [Fact]
        public void Settings_ComeFromTheRegistryWithClass1sDefaults()
        {
            // Deleting the key first makes the first load fall back to Class1's values. The
            // finally block deletes it again afterwards.
            string strKey = Class1<string>("pstrRegKey");
            Registry.CurrentUser.DeleteSubKeyTree(strKey, false);
            try
            {
                Form1 f = Loaded();
                Assert.Equal(Class1<string>("pstrText") + "頁", Field<string>(f, "fstrText"));
                foreach (string name in new[] { "tmrMain", "tmrRead", "tmrDraw", "tmrPage" })
                    Assert.Equal(Class1<int>("pintInterval") * 10, Tmr(f, name).Interval);

                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
                {
                    key.SetValue(Class1<string>("pstrRegItemText"), "あい");
                    key.SetValue(Class1<string>("pstrRegItemInterval"), "7");
                }
                f = Loaded();
                Assert.Equal("あい頁", Field<string>(f, "fstrText"));
                Assert.Equal(70, Tmr(f, "tmrDraw").Interval);

                // An empty Text value counts as absent, so the built-in text comes back.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
                    key.SetValue(Class1<string>("pstrRegItemText"), "");
                Assert.Equal(Class1<string>("pstrText") + "頁", Field<string>(Loaded(), "fstrText"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(strKey, false);
            }
        }

        [Fact]
        public void Writing_DrawsStrokesInThePenColourDownColumnsFromTheRight()
        {
            Form1 f = Loaded();
            Art art = new Art();
            // Image i gets i + 1 vertical bars, each 5 px wide and 10 px apart, so the number of
            // coloured bars tells the four images apart.
            string[] strShapes = { "ばつ", "丸", "三角", "四角" };
            for (int i = 0; i < 4; i++)
            {
                Rectangle[] rects = new Rectangle[i + 1];
                for (int j = 0; j <= i; j++)
                    rects[j] = new Rectangle(j * 10, 0, 5, 40);
                art.Images[strShapes[i]] = Glyph(f, rects);
            }
            // あ: a horizontal stroke low on the left, then a vertical one whose lower end is nearer.
            Field<Bitmap[]>(f, "fbmpMoji")[0] = Glyph(f, new Rectangle(5, 50, 36, 3), new Rectangle(50, 5, 3, 54));
            SetField(f, "fstrText", "あ　行Zいいい");
            // With three rows per column, row 2 is the last row, so the third い after Z wraps into
            // the next column.
            SetField(f, "fintMojiMax", 3);
            UseArt(art);
            try
            {
                // The main tick hands over to reading. The first read takes あ, and its two strokes
                // set fintDrawPart to 2.
                Tick(f, "tmrMain");
                Tick(f, "tmrRead");
                Assert.Equal(2, Field<int>(f, "fintDrawPart"));
                bool[] blnHol = Field<bool[]>(f, "fblnDrawHol");
                bool[] blnSeq = Field<bool[]>(f, "fblnDrawSeq");
                // The DrawMoji test shows that blnSeq false on a vertical stroke reveals it from
                // the bottom up, so stroke 1 grows from its lower end.
                Assert.Equal((true, false, true, false), (blnHol[0], blnHol[1], blnSeq[0], blnSeq[1]));
                StepUntilReading(f);
                // Column 0 is the rightmost, so the first cell starts at ClientSize.Width - 64.
                // Both strokes end up black whatever their palette colour, and the gap between
                // them stays white.
                int x0 = f.ClientSize.Width - 64;
                Assert.Equal(Color.Black.ToArgb(), Board(f, x0 + 20, 51).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), Board(f, x0 + 51, 30).ToArgb());
                Assert.Equal(Color.White.ToArgb(), Board(f, x0 + 30, 30).ToArgb());

                // Cell after each character (row, column) and whether it is drawn.
                var expected = new[] { (1, 0, false), (-1, 1, false), (0, 1, true), (1, 1, true), (2, 1, true), (0, 2, true) };
                foreach (var (intMoji, intLine, blnDrawn) in expected)
                {
                    // Each pass stops any drawing in progress and forces one read. The assertion
                    // then sees the cell the reader moved to and whether that read started a draw.
                    Tmr(f, "tmrDraw").Enabled = false;
                    Tmr(f, "tmrRead").Enabled = true;
                    Tick(f, "tmrRead");
                    Assert.Equal((intMoji, intLine, blnDrawn), (Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos"), Tmr(f, "tmrDraw").Enabled));
                    // Z lands at row 0 of column 1, and its stroke count is only checked to lie
                    // between 1 and 4.
                    if (intLine == 1 && intMoji == 0)
                        Assert.InRange(Field<int>(f, "fintDrawPart"), 1, 4);
                }

                // At the end of the text it starts over.
                Tick(f, "tmrRead");
                // After the last い, the next read gives control back to tmrMain. Its tick rewinds
                // to text index 0 and cell (row -1, column 0), so the following read lands in row
                // 0.
                Assert.True(Tmr(f, "tmrMain").Enabled);
                Tick(f, "tmrMain");
                Assert.Equal((0, -1, 0), (Field<int>(f, "fintTextPos"), Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos")));
            }
            finally
            {
                UseArt(null);
            }
        }

        [Fact]
        public void PageWipe_StampsTheBoardColourThenReadingGoesOn()
        {
            Form1 f = Loaded();
            Art art = new Art();
            // 消 is a solid 64 px block, so each stamp fills a whole cell in the page's board
            // colour.
            art.Images["消"] = Glyph(f, new Rectangle(0, 0, 64, 64));
            SetField(f, "fstrText", "頁行行行い");
            // Two rows by three columns keeps the grid small: the leading 頁 starts a wipe, and
            // three 行 are enough to run past the last column.
            SetField(f, "fintMojiMax", 2);
            SetField(f, "fintLineMax", 3);
            UseArt(art);
            try
            {
                Tick(f, "tmrMain");
                Tick(f, "tmrRead");
                Assert.True(Tmr(f, "tmrPage").Enabled);
                Assert.False(Tmr(f, "tmrRead").Enabled || Tmr(f, "tmrDraw").Enabled);
                // The wipe starts at row 0 of column 2, the leftmost of the three columns, with
                // the page counter at 1.
                Assert.Equal((0, 2, 1), (Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos"), Field<int>(f, "fintPageCnt")));
                StepUntilReading(f);
                // The point Width - 192 + 32, 96 is the middle of row 1 in column 2. Green there
                // is the board colour stamped for page 1, and reading then resumes at text index
                // 1.
                Assert.Equal(Color.Green.ToArgb(), Board(f, f.ClientSize.Width - 64 * 3 + 32, 64 + 32).ToArgb());
                Assert.Equal((1, -1, 0), (Field<int>(f, "fintTextPos"), Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos")));

                // The third 行 runs past the last column: a wipe from column 0 on the next page.
                for (int i = 0; i < 3; i++)
                    Tick(f, "tmrRead");
                Assert.True(Tmr(f, "tmrPage").Enabled);
                Assert.Equal((0, 0, 2), (Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos"), Field<int>(f, "fintPageCnt")));
                StepUntilReading(f);
                // Black at the middle of the top-right cell is the board colour stamped for page
                // 2.
                Assert.Equal(Color.Black.ToArgb(), Board(f, f.ClientSize.Width - 32, 32).ToArgb());
                Assert.Equal((4, -1, 0), (Field<int>(f, "fintTextPos"), Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos")));

                // い wraps past the last column: after the wipe it is read again and drawn at the top of column 0.
                SetField(f, "fintMojiPos", 1);
                SetField(f, "fintLinePos", 2);
                Tick(f, "tmrRead");
                StepUntilReading(f);
                Tick(f, "tmrRead");
                Assert.True(Tmr(f, "tmrDraw").Enabled);
                Assert.Equal((5, 0, 0), (Field<int>(f, "fintTextPos"), Field<int>(f, "fintMojiPos"), Field<int>(f, "fintLinePos")));
            }
            finally
            {
                UseArt(null);
            }
        }

        [Fact]
        public void Exit_OnAKeyAClickOrAMoveOfMoreThan10Px()
        {
            int intTicks = 0;
            bool blnAlive = false;
            Form frmMain = null;
            // A Forms timer ticks only inside the message loop that the entry point runs, so it is
            // how the test reaches the running form. If the moves fail to close the form, a second
            // tick closes it, and the intTicks check then fails.
            Timer tmr = new Timer { Interval = 100 };
            tmr.Tick += (s, e) =>
            {
                intTicks++;
                frmMain = Application.OpenForms[0];
                if (intTicks > 1)
                {
                    tmr.Stop();
                    frmMain.Close();
                    return;
                }
                Control pic = Field<PictureBox>(frmMain, "pictureBox1");
                // The second point is 10 px from the first on each axis and must leave the form
                // open. The third is 11 px above the second and 21 px above the first, and must
                // close it.
                Raise(pic, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 100, 0));
                Raise(pic, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 110, 90, 0));
                blnAlive = !frmMain.IsDisposed;
                Raise(pic, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 110, 79, 0));
            };
            tmr.Start();
            // Program.Main hides the cursor and runs a new Form1 on this thread until the form
            // closes.
            asmApp.EntryPoint.Invoke(null, null);
            tmr.Stop();
            Assert.IsType<Form1>(frmMain);
            Assert.True(blnAlive);
            Assert.Equal(1, intTicks);
            Assert.True(frmMain.IsDisposed);

            // Under Mono a later message loop returns at once, so the key and the click end shown forms.
            Form1 f = new Form1();
            f.Show();
            Raise(f, "OnKeyDown", new KeyEventArgs(Keys.A));
            Assert.True(f.IsDisposed);
            f = new Form1();
            f.Show();
            Raise(Field<PictureBox>(f, "pictureBox1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void DrawMoji_RevealsAStrokeInTenthsFromTheChosenEnd()
        {
            Form1 f = Loaded();
            Bitmap bmpPart = new Bitmap(60, 60);
            using (Graphics g = Graphics.FromImage(bmpPart))
                g.Clear(Color.Red);
            // At count 2, three tenths (18 px) show: a point just inside and one just outside.
            var cases = new[] { (true, true, 17, 30, 18, 30), (true, false, 42, 30, 41, 30), (false, true, 30, 17, 30, 18), (false, false, 30, 42, 30, 41) };
            foreach (var (blnHol, blnSeq, xIn, yIn, xOut, yOut) in cases)
            {
                ClearBoard(f);
                // The checks use board coordinates 0 to 59, so on a freshly loaded form the part
                // is expected at the board's top-left corner.
                Call(f, "DrawMoji", bmpPart, blnHol, blnSeq, 2);
                Assert.Equal(Color.Red.ToArgb(), Board(f, xIn, yIn).ToArgb());
                Assert.Equal(Color.White.ToArgb(), Board(f, xOut, yOut).ToArgb());
            }
        }

        [Fact]
        public void Colours_CycleEvery4Pages()
        {
            // The colour lookups are called on a form that was never loaded. The test expects the
            // colours to repeat every 4 pages, and each page's colours to differ from the next
            // page's.
            Form1 f = new Form1();
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(Call(f, "getBoardColor", i), Call(f, "getBoardColor", i + 4));
                Assert.Equal(Call(f, "getPenColor", i), Call(f, "getPenColor", i + 4));
                Assert.NotEqual(Call(f, "getBoardColor", i), Call(f, "getBoardColor", i + 1));
                Assert.NotEqual(Call(f, "getPenColor", i), Call(f, "getPenColor", i + 1));
            }
        }
    }
}
