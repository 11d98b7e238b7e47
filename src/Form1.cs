/*
 * Runs a full-screen animation that paints handwritten-looking characters over a snapshot of the
 * primary screen, stroke by stroke, in vertical columns that fill from the right edge leftward,
 * with a periodic wipe that covers the screen in a board color. Form1_Load reads the text and
 * timing, builds the glyph images with MakeBmp, captures the screen into a bitmap, and starts
 * tmrMain. Control then passes between four timers, each enabling the next and disabling the
 * others: tmrMain rewinds the text, tmrRead handles one character per tick, tmrDraw animates that
 * character, and tmrPage tiles the wipe image. MakeRakugaki splits a glyph into colored stroke
 * layers, and DrawMoji reveals a tenth of one layer per tick. A key press, a click or a mouse move
 * of more than ten pixels ends the application.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Glyph images whose slot numbers match the character order of the lookup string in
        /// MakeRakugaki. MakeBmp fills slots 0 to 80.
        /// </summary>
        private Bitmap[] fbmpMoji = new Bitmap[100];	// 文字 100
        private String[] fstrMoji = new String[100];	// 文字 100

        /// <summary>
        /// A full-width space in the text moves on one cell without drawing anything.
        /// </summary>
        private String fstrValBlank = "　";
        /// <summary>
        /// Text marker that moves to the top of the next column.
        /// </summary>
        private String fstrValLine = "行";
        /// <summary>
        /// Text marker that starts a wipe. Form1_Load appends one when the text does not already
        /// end with it, so each pass through the text finishes with a wipe.
        /// </summary>
        private String fstrValPage = "頁";

        /// <summary>
        /// Snapshot of the primary screen that every stroke is painted into. The picture box only
        /// shows this bitmap, so drawings build up until a wipe paints over them.
        /// </summary>
        private Bitmap fbmpScr;
        /// <summary>
        /// Last mouse position seen. Point.Empty means no position has been recorded yet.
        /// </summary>
        private Point fpntMouseXY;

        /// <summary>
        /// Top-left corner of the cell being drawn. It is set from GetDrawPoint before each
        /// DrawMoji call.
        /// </summary>
        private Point fpntDraw = new Point(0, 0);
        /// <summary>
        /// Number of wipes started so far. Its value modulo 4 picks the colors and the wipe
        /// rotation, and its parity picks the wipe's tiling pattern.
        /// </summary>
        private int fintPageCnt = 0;
        /// <summary>
        /// Rows per column and columns per screen. Form1_Load replaces these defaults with values
        /// computed from the client size and the glyph size.
        /// </summary>
        private int fintMojiMax = 7;
        private int fintLineMax = 12;

        /// <summary>
        /// Row of the current cell. fintLinePos is its column counted from the right, and
        /// fintTextPos is the index of the next character to read.
        /// </summary>
        private int fintMojiPos = 0;
        private int fintLinePos = 0;
        private int fintTextPos = 0;
        /// <summary>
        /// Ticks spent on the current character or wipe cell. Each stroke takes ten ticks.
        /// </summary>
        private int fintTimeCnt = 0;
        private String fstrText = "";

        /// <summary>
        /// Number of non-empty strokes found by the last MakeRakugaki call. Only slots 0 to
        /// fintDrawPart-1 of the three arrays below are in use.
        /// </summary>
        private int fintDrawPart;
        private Bitmap[] fbmpDrawMoji;
        /// <summary>
        /// Per stroke: true when it is wider than it is tall, so it is revealed horizontally.
        /// </summary>
        private bool[] fblnDrawHol;
        /// <summary>
        /// Per stroke: true to reveal it from the left or top, false to reveal it from the right or
        /// bottom.
        /// </summary>
        private bool[] fblnDrawSeq;

        /// <summary>
        /// Stroke marker colors taken from the first pixel row of the 色 resource. A glyph pixel
        /// with color i belongs to stroke i, and this order is the drawing order.
        /// </summary>
        private Color[] fclrEdt;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the glyph image for getChar, copies the pixels of each of the first nine marker
        /// colors into a stroke layer painted in getColor, and picks a reveal direction for each
        /// stroke. The arrays fclrEdt, fbmpDrawMoji, fblnDrawHol and fblnDrawSeq need at least nine
        /// entries, so MakeBmp must run first.
        /// </summary>
        private void MakeRakugaki(String getChar, Color getColor)
        {
            int intCnt = 9;
            bool[] blnIti = new bool[intCnt];
            Point[] pntXMin = new Point[intCnt];
            Point[] pntYMin = new Point[intCnt];
            Point[] pntXMax = new Point[intCnt];
            Point[] pntYMax = new Point[intCnt];

            Bitmap bmpMoji = new Bitmap(WindowsFormsApplication1.Properties.Resources.白);
            // Every branch below replaces it.
            bmpMoji.Dispose();

            // The wipe image is turned according to the page count: 0 leaves it as is, 1 rotates
            // it 90 degrees, 2 rotates it 180 degrees with a horizontal flip, and 3 rotates it 270
            // degrees.
            if (getChar == fstrValPage)
            {
                bmpMoji = new Bitmap(WindowsFormsApplication1.Properties.Resources.消);
                switch (fintPageCnt % 4)
                {
                    case 1:
                        bmpMoji.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        break;
                    case 2:
                        bmpMoji.RotateFlip(RotateFlipType.Rotate180FlipX);
                        break;
                    case 3:
                        bmpMoji.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        break;
                }
            }
            else
            {
                // A character's index in this string selects its fbmpMoji slot, so the order must
                // stay in step with MakeBmp. IndexOf returns the first match, so the repeated い, う
                // and え resolve to slots 1, 2 and 3.
                string strMoji = "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやいゆえよらりるれろわいうをんがぎぐげござじずぜぞだぢづでどばびぶべぼぱぴぷぺぽゃぃゅぇょっ";
                int intMoji = strMoji.IndexOf(getChar);
                if (intMoji >= 0)
                {
                    bmpMoji = new Bitmap(fbmpMoji[intMoji]);
                }
                else
                {
                    // A character that is not in the string gets one of the four shape images at
                    // random.
                    switch (new Random().Next(4))
                    {
                        case 0:
                            bmpMoji = new Bitmap(WindowsFormsApplication1.Properties.Resources.ばつ);
                            break;
                        case 1:
                            bmpMoji = new Bitmap(WindowsFormsApplication1.Properties.Resources.丸);
                            break;
                        case 2:
                            bmpMoji = new Bitmap(WindowsFormsApplication1.Properties.Resources.三角);
                            break;
                        default:
                            bmpMoji = new Bitmap(WindowsFormsApplication1.Properties.Resources.四角);
                            break;
                    }
                }
            }

            // Resets all nine layers to blank bitmaps of the glyph's size, disposing the bitmaps
            // left from the previous character.
            for (int intCntN = 0; intCntN < intCnt; intCntN++)
            {
                if (fbmpDrawMoji[intCntN] != null)
                    fbmpDrawMoji[intCntN].Dispose();
                fbmpDrawMoji[intCntN] = new Bitmap(bmpMoji.Width, bmpMoji.Height);
                blnIti[intCntN] = false;
                fblnDrawHol[intCntN] = false;
                fblnDrawSeq[intCntN] = true;
                // Each stroke's leftmost, rightmost, topmost and bottommost pixel. Starting at 9999
                // and 0 lets the first matching pixel replace them.
                pntXMin[intCntN].X = 9999;
                pntXMin[intCntN].Y = 9999;
                pntXMax[intCntN].X = 0;
                pntXMax[intCntN].Y = 0;
                pntYMin[intCntN].X = 9999;
                pntYMin[intCntN].Y = 9999;
                pntYMax[intCntN].X = 0;
                pntYMax[intCntN].Y = 0;
            }

            fintDrawPart = 0;
            // The scan runs with x outer and y inner, and only strict improvements replace a
            // point. So pntXMin is the topmost pixel of the leftmost column, pntXMax the topmost
            // pixel of the rightmost column, pntYMin the leftmost pixel of the top row, and
            // pntYMax the leftmost pixel of the bottom row.
            for (int intCnti = 0; intCnti < intCnt; intCnti++)
            {
                for (int intCntj = 0; intCntj < bmpMoji.Width; intCntj++)
                {
                    for (int intCntk = 0; intCntk < bmpMoji.Height; intCntk++)
                    {
                        // Needs an exact ARGB match, so a pixel that is only close to a marker
                        // color is left out.
                        if (bmpMoji.GetPixel(intCntj, intCntk).ToArgb() == fclrEdt[intCnti].ToArgb())
                        {
                            fbmpDrawMoji[fintDrawPart].SetPixel(intCntj, intCntk, getColor);
                            blnIti[fintDrawPart] = true;
                            if (pntXMin[fintDrawPart].X > intCntj)
                            {
                                pntXMin[fintDrawPart].X = intCntj;
                                pntXMin[fintDrawPart].Y = intCntk;
                            }
                            if (pntYMin[fintDrawPart].Y > intCntk)
                            {
                                pntYMin[fintDrawPart].X = intCntj;
                                pntYMin[fintDrawPart].Y = intCntk;
                            }
                            if (pntXMax[fintDrawPart].X < intCntj)
                            {
                                pntXMax[fintDrawPart].X = intCntj;
                                pntXMax[fintDrawPart].Y = intCntk;
                            }
                            if (pntYMax[fintDrawPart].Y < intCntk)
                            {
                                pntYMax[fintDrawPart].X = intCntj;
                                pntYMax[fintDrawPart].Y = intCntk;
                            }
                        }
                    }
                }
                // The layer index advances only when the color had at least one pixel. A missing
                // color therefore leaves its layer free for the next color, which keeps the used
                // layers contiguous from 0.
                if (blnIti[fintDrawPart])
                    fintDrawPart++;
            }

            // Pen position. It starts at the glyph's top-left corner and moves to the end where
            // each stroke finishes, so every stroke begins from its end nearer to where the
            // previous stroke ended.
            Point pntDraw = new Point(0, 0);
            for (int intCntm = 0; intCntm < fintDrawPart; intCntm++)
            {
                if (blnIti[intCntm])
                {
                    fblnDrawHol[intCntm] = false;
                    // Compares the horizontal extent with the vertical extent. When they are equal
                    // the stroke counts as vertical.
                    if ((pntXMax[intCntm].X - pntXMin[intCntm].X) > (pntYMax[intCntm].Y - pntYMin[intCntm].Y))
                    {
                        fblnDrawHol[intCntm] = true;
                    }

                    fblnDrawSeq[intCntm] = false;
                    if (fblnDrawHol[intCntm])
                    {
                        // Compares squared distances, which is enough to find the nearer end.
                        // Example: with the pen at (0,0), a left end at (10,20) gives 500 and a
                        // right end at (40,22) gives 2084, so the stroke is drawn left to right
                        // and the pen moves to (40,22).
                        double dblMin = Math.Pow(pntXMin[intCntm].X - pntDraw.X, 2) + Math.Pow(pntXMin[intCntm].Y - pntDraw.Y, 2);
                        double dblMax = Math.Pow(pntXMax[intCntm].X - pntDraw.X, 2) + Math.Pow(pntXMax[intCntm].Y - pntDraw.Y, 2);
                        if (dblMin < dblMax)
                        {
                            fblnDrawSeq[intCntm] = true;
                        }
                    }
                    else
                    {
                        double dblMin = Math.Pow(pntYMin[intCntm].X - pntDraw.X, 2) + Math.Pow(pntYMin[intCntm].Y - pntDraw.Y, 2);
                        double dblMax = Math.Pow(pntYMax[intCntm].X - pntDraw.X, 2) + Math.Pow(pntYMax[intCntm].Y - pntDraw.Y, 2);
                        if (dblMin < dblMax)
                        {
                            fblnDrawSeq[intCntm] = true;
                        }
                    }

                    if (fblnDrawHol[intCntm])
                    {
                        if (fblnDrawSeq[intCntm])
                        {
                            pntDraw.X = pntXMax[intCntm].X;
                            pntDraw.Y = pntXMax[intCntm].Y;
                        }
                        else
                        {
                            pntDraw.X = pntXMin[intCntm].X;
                            pntDraw.Y = pntXMin[intCntm].Y;
                        }
                    }
                    else
                    {
                        if (fblnDrawSeq[intCntm])
                        {
                            pntDraw.X = pntYMax[intCntm].X;
                            pntDraw.Y = pntYMax[intCntm].Y;
                        }
                        else
                        {
                            pntDraw.X = pntYMin[intCntm].X;
                            pntDraw.Y = pntYMin[intCntm].Y;
                        }
                    }
                }
            }

            // Turns white pixels in each stroke layer transparent.
            for (int intCnti = 0; intCnti < fintDrawPart; intCnti++)
            {
                if (blnIti[intCnti])
                    fbmpDrawMoji[intCnti].MakeTransparent(Color.White);
            }
            bmpMoji.Dispose();
        }

        /// <summary>
        /// Builds every glyph image: 50 loaded directly, 30 composed from them, and small っ. It
        /// also reads the marker colors and sizes the stroke arrays to match. This must run before
        /// MakeRakugaki, and before Form1_Load reads fbmpMoji[0] for the cell size.
        /// </summary>
        private void MakeBmp()
        {
            fbmpMoji[0] = new Bitmap(WindowsFormsApplication1.Properties.Resources.あ);
            fbmpMoji[1] = new Bitmap(WindowsFormsApplication1.Properties.Resources.い);
            fbmpMoji[2] = new Bitmap(WindowsFormsApplication1.Properties.Resources.う);
            fbmpMoji[3] = new Bitmap(WindowsFormsApplication1.Properties.Resources.え);
            fbmpMoji[4] = new Bitmap(WindowsFormsApplication1.Properties.Resources.お);
            fbmpMoji[5] = new Bitmap(WindowsFormsApplication1.Properties.Resources.か);
            fbmpMoji[6] = new Bitmap(WindowsFormsApplication1.Properties.Resources.き);
            fbmpMoji[7] = new Bitmap(WindowsFormsApplication1.Properties.Resources.く);
            fbmpMoji[8] = new Bitmap(WindowsFormsApplication1.Properties.Resources.け);
            fbmpMoji[9] = new Bitmap(WindowsFormsApplication1.Properties.Resources.こ);
            fbmpMoji[10] = new Bitmap(WindowsFormsApplication1.Properties.Resources.さ);
            fbmpMoji[11] = new Bitmap(WindowsFormsApplication1.Properties.Resources.し);
            fbmpMoji[12] = new Bitmap(WindowsFormsApplication1.Properties.Resources.す);
            fbmpMoji[13] = new Bitmap(WindowsFormsApplication1.Properties.Resources.せ);
            fbmpMoji[14] = new Bitmap(WindowsFormsApplication1.Properties.Resources.そ);
            fbmpMoji[15] = new Bitmap(WindowsFormsApplication1.Properties.Resources.た);
            fbmpMoji[16] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ち);
            fbmpMoji[17] = new Bitmap(WindowsFormsApplication1.Properties.Resources.つ);
            fbmpMoji[18] = new Bitmap(WindowsFormsApplication1.Properties.Resources.て);
            fbmpMoji[19] = new Bitmap(WindowsFormsApplication1.Properties.Resources.と);
            fbmpMoji[20] = new Bitmap(WindowsFormsApplication1.Properties.Resources.な);
            fbmpMoji[21] = new Bitmap(WindowsFormsApplication1.Properties.Resources.に);
            fbmpMoji[22] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ぬ);
            fbmpMoji[23] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ね);
            fbmpMoji[24] = new Bitmap(WindowsFormsApplication1.Properties.Resources.の);
            fbmpMoji[25] = new Bitmap(WindowsFormsApplication1.Properties.Resources.は);
            fbmpMoji[26] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ひ);
            fbmpMoji[27] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ふ);
            fbmpMoji[28] = new Bitmap(WindowsFormsApplication1.Properties.Resources.へ);
            fbmpMoji[29] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ほ);
            fbmpMoji[30] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ま);
            fbmpMoji[31] = new Bitmap(WindowsFormsApplication1.Properties.Resources.み);
            fbmpMoji[32] = new Bitmap(WindowsFormsApplication1.Properties.Resources.む);
            fbmpMoji[33] = new Bitmap(WindowsFormsApplication1.Properties.Resources.め);
            fbmpMoji[34] = new Bitmap(WindowsFormsApplication1.Properties.Resources.も);
            fbmpMoji[35] = new Bitmap(WindowsFormsApplication1.Properties.Resources.や);
            fbmpMoji[36] = new Bitmap(WindowsFormsApplication1.Properties.Resources.い);
            fbmpMoji[37] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ゆ);
            fbmpMoji[38] = new Bitmap(WindowsFormsApplication1.Properties.Resources.え);
            fbmpMoji[39] = new Bitmap(WindowsFormsApplication1.Properties.Resources.よ);
            fbmpMoji[40] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ら);
            fbmpMoji[41] = new Bitmap(WindowsFormsApplication1.Properties.Resources.り);
            fbmpMoji[42] = new Bitmap(WindowsFormsApplication1.Properties.Resources.る);
            fbmpMoji[43] = new Bitmap(WindowsFormsApplication1.Properties.Resources.れ);
            fbmpMoji[44] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ろ);
            fbmpMoji[45] = new Bitmap(WindowsFormsApplication1.Properties.Resources.わ);
            fbmpMoji[46] = new Bitmap(WindowsFormsApplication1.Properties.Resources.い);
            fbmpMoji[47] = new Bitmap(WindowsFormsApplication1.Properties.Resources.う);
            fbmpMoji[48] = new Bitmap(WindowsFormsApplication1.Properties.Resources.を);
            fbmpMoji[49] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ん);

            // Slots 50 to 64 are the glyphs in slots 5 to 19, with white made transparent, drawn
            // over a copy of the が image.
            for (int intCnt = 0; intCnt < 15; intCnt++)
            {
                int intCntD = 50 + intCnt;
                int intCntS = 5 + intCnt;
                fbmpMoji[intCntD] = new Bitmap(WindowsFormsApplication1.Properties.Resources.が);
                Bitmap bmpT = new Bitmap(fbmpMoji[intCntS]);
                bmpT.MakeTransparent(Color.White);
                Graphics g = Graphics.FromImage(fbmpMoji[intCntD]);
                g.DrawImage(bmpT, 0, 0, bmpT.Width, bmpT.Height);
                g.Dispose();
                bmpT.Dispose();
            }
            // Slots 65 to 69 are the glyphs in slots 25 to 29 drawn over a copy of the が image.
            for (int intCnt = 0; intCnt < 5; intCnt++)
            {
                int intCntD = 65 + intCnt;
                int intCntS = 25 + intCnt;
                fbmpMoji[intCntD] = new Bitmap(WindowsFormsApplication1.Properties.Resources.が);
                Bitmap bmpT = new Bitmap(fbmpMoji[intCntS]);
                bmpT.MakeTransparent(Color.White);
                Graphics g = Graphics.FromImage(fbmpMoji[intCntD]);
                g.DrawImage(bmpT, 0, 0, bmpT.Width, bmpT.Height);
                g.Dispose();
                bmpT.Dispose();

            }

            // Slots 70 to 74 are the same glyphs from slots 25 to 29 drawn over a copy of the ぱ
            // image.
            for (int intCnt = 0; intCnt < 5; intCnt++)
            {
                int intCntD = 70 + intCnt;
                int intCntS = 25 + intCnt;
                fbmpMoji[intCntD] = new Bitmap(WindowsFormsApplication1.Properties.Resources.ぱ);
                Bitmap bmpT = new Bitmap(fbmpMoji[intCntS]);
                bmpT.MakeTransparent(Color.White);
                Graphics g = Graphics.FromImage(fbmpMoji[intCntD]);
                g.DrawImage(bmpT, 0, 0, bmpT.Width, bmpT.Height);
                g.Dispose();
                bmpT.Dispose();

            }
            // Slots 75 to 79 are the glyphs in slots 35 to 39 scaled to 80% and placed at a 20%
            // offset in a new bitmap the size of slot 0. Example: for a 100×100 glyph the copy
            // occupies 80×80 starting at (20,20).
            for (int intCnt = 0; intCnt < 5; intCnt++)
            {
                int intCntD = 75 + intCnt;
                int intCntS = 35 + intCnt;
                fbmpMoji[intCntD] = new Bitmap(fbmpMoji[0].Width, fbmpMoji[0].Height);
                Bitmap bmpT = new Bitmap(fbmpMoji[intCntS]);
                Graphics g = Graphics.FromImage(fbmpMoji[intCntD]);
                g.DrawImage(bmpT, 0.2f * bmpT.Width, 0.2f * bmpT.Height, 0.8f * bmpT.Width, 0.8f * bmpT.Height);
                g.Dispose();
                bmpT.Dispose();
            }
            // Slot 80 is the glyph in slot 17 shrunk the same way.
            fbmpMoji[80] = new Bitmap(fbmpMoji[0].Width, fbmpMoji[0].Height);
            Bitmap bmp = new Bitmap(fbmpMoji[17]);
            Graphics g2 = Graphics.FromImage(fbmpMoji[80]);
            g2.DrawImage(bmp, 0.2f * bmp.Width, 0.2f * bmp.Height, 0.8f * bmp.Width, 0.8f * bmp.Height);
            g2.Dispose();
            bmp.Dispose();

            // The strip's width sets the number of marker colors and the length of the three
            // stroke arrays.
            Bitmap bmpColor = new Bitmap(global::WindowsFormsApplication1.Properties.Resources.色);
            fclrEdt = new Color[bmpColor.Width];
            for (int intCntk = 0; intCntk < bmpColor.Width; intCntk++)
            {
                fclrEdt[intCntk] = bmpColor.GetPixel(intCntk, 0);
            }

            fbmpDrawMoji = new Bitmap[fclrEdt.Length];
            fblnDrawHol = new bool[fclrEdt.Length];
            fblnDrawSeq = new bool[fclrEdt.Length];
        }

        /// <summary>
        /// Color of the wipe. Because the page count goes up right after a wipe starts, the pen
        /// color that follows comes from the next count. Example: count 0 wipes in green, and the
        /// text after it uses count 1's light gray.
        /// </summary>
        private Color getBoardColor(int getPageCnt)
        {
            switch (getPageCnt % 4)
            {
                case 0:
                    return Color.Green;
                case 1:
                    return Color.Black;
                case 2:
                    return Color.DarkBlue;
                default:
                    return Color.LightGray;
            }
        }

        /// <summary>
        /// Color of the text strokes for the current page count.
        /// </summary>
        private Color getPenColor(int getPageCnt)
        {
            switch (getPageCnt % 4)
            {
                case 0:
                    return Color.Black;
                case 1:
                    return Color.LightGray;
                case 2:
                    return Color.Yellow;
                default:
                    return Color.Pink;
            }
        }

        /// <summary>
        /// Loads the settings, prepares the glyphs, captures the screen and starts the cycle, in
        /// that order.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            fstrText = Class1.pstrText;
            int intInterval = Class1.pintInterval;

            // When the registry key exists, its text and interval values replace both defaults. An
            // empty text then falls back to the default text.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(Class1.pstrRegKey, false);
            if (key != null)
            {
                fstrText = (String)key.GetValue(Class1.pstrRegItemText);
                intInterval = int.Parse((String)key.GetValue(Class1.pstrRegItemInterval));
                key.Close();
            }
            if (fstrText == "")
                fstrText = Class1.pstrText;

            // The interval setting is in tens of milliseconds. Example: a setting of 5 gives 50 ms
            // per tick on all four timers.
            tmrMain.Interval = intInterval * 10;
            tmrRead.Interval = intInterval * 10;
            tmrDraw.Interval = intInterval * 10;
            tmrPage.Interval = intInterval * 10;
            this.MakeBmp();

            this.pictureBox1.Top = 0;
            this.pictureBox1.Left = 0;
            this.pictureBox1.Width = this.ClientSize.Width;
            this.pictureBox1.Height = this.ClientSize.Height;

            // Captures the primary screen once. Everything drawn later goes onto this copy.
            Rectangle rectCapture = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            fbmpScr = new Bitmap(rectCapture.Width, rectCapture.Height);
            using (Graphics g = Graphics.FromImage(fbmpScr))
            {
                g.CopyFromScreen(
                    rectCapture.X,
                    rectCapture.Y,
                    0, 0,
                    rectCapture.Size,
                    CopyPixelOperation.SourceCopy);
            }

            // Whole cells that fit the client area. Example: a client height of 1080 with
            // 120-pixel glyphs gives 9 rows.
            fintMojiMax = this.ClientSize.Height / fbmpMoji[0].Height;
            fintLineMax = this.ClientSize.Width / fbmpMoji[0].Width;
            if (fstrText.Substring(fstrText.Length - 1, 1) != fstrValPage)
                fstrText += fstrValPage;

            // Only tmrMain runs at first, so reading begins one interval after the form loads.
            tmrMain.Enabled = true;
            tmrRead.Enabled = false;
            tmrDraw.Enabled = false;
            tmrPage.Enabled = false;

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.GC.Collect();            //不要なオブジェクトを解放
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();            //念のため、もう一回呼ぶ
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(fbmpScr, 0, 0);
        }

        /// <summary>
        /// Cells are laid out right to left and top to bottom. Example: with a client width of 1920
        /// and 120×120 glyphs, row 2 of column 0 is at (1800,240).
        /// </summary>
        private Point GetDrawPoint(int getMojiCnt, int getLineCnt)
        {
            return new Point(this.ClientSize.Width - fbmpMoji[0].Width * (getLineCnt + 1), fbmpMoji[0].Height * getMojiCnt);
        }

        /// <summary>
        /// Draws the first (getPartCnt+1) tenths of a stroke layer into fbmpScr at fpntDraw, taking
        /// the part from the side that fblnDrawSeq selects.
        /// </summary>
        private void DrawMoji(Bitmap getPartBmp, bool getHol, bool getSeq, int getPartCnt)
        {
            int intCnt = getPartCnt + 1;

            // One tenth of the layer's height and width, rounded down.
            int intV = getPartBmp.Height / 10;
            int intH = getPartBmp.Width / 10;
            int intX = 0;
            int intY = 0;

            Graphics g = Graphics.FromImage(fbmpScr);
            Rectangle rectDrawArea = new Rectangle(0, 0, getPartBmp.Width, intV * intCnt);
            if (getHol)
            {
                if (getSeq)
                {
                    rectDrawArea = new Rectangle(0, 0, intH * intCnt, getPartBmp.Height);
                }
                else
                {
                    // Reveals from the right. Example: width 120 gives intH 12, and at step 3 the
                    // source is x 84 to 119, drawn 84 pixels right of fpntDraw.X.
                    rectDrawArea = new Rectangle(intH * (10 - intCnt), 0, intH * intCnt, getPartBmp.Height);
                    intX = intH * (10 - intCnt);
                }

            }
            else
            {
                if (getSeq)
                {
                    rectDrawArea = new Rectangle(0, 0, getPartBmp.Width, intV * intCnt);
                }
                else
                {
                    rectDrawArea = new Rectangle(0, intV * (10 - intCnt), getPartBmp.Width, intV * intCnt);
                    intY = intV * (10 - intCnt);
                }
            }
            // Each tick redraws the whole revealed part, including what earlier ticks drew.
            // Transparent pixels leave the screenshot alone, so the drawing only grows.
            g.DrawImage(getPartBmp, fpntDraw.X + intX, fpntDraw.Y + intY, rectDrawArea, GraphicsUnit.Pixel);
            g.Dispose();
        }

        /// <summary>
        /// Rewinds to the start of the text and hands control to tmrRead. tmrRead turns this timer
        /// off on its first tick.
        /// </summary>
        private void tmrMain_Tick(object sender, EventArgs e)
        {
            fintTextPos = 0;
            // Starts at -1 because tmrRead increases the row before the character is drawn, so the
            // first character lands in row 0.
            fintMojiPos = -1;
            fintLinePos = 0;

            tmrRead.Enabled = true;
            tmrDraw.Enabled = false;
            tmrPage.Enabled = false;
        }

        /// <summary>
        /// Handles one character per tick. A wipe or a drawn character pauses reading until its
        /// timer hands control back, while a line marker or a blank lets reading go on at the next
        /// tick.
        /// </summary>
        private void tmrRead_Tick(object sender, EventArgs e)
        {
            tmrMain.Enabled = false;

            if (fintTextPos < fstrText.Length)
            {
                if (fstrText.Substring(fintTextPos, 1) == fstrValPage)
                {

                    // Prepares the wipe with the current board color and then moves the page count
                    // on.
                    MakeRakugaki(fstrValPage, this.getBoardColor(fintPageCnt));
                    fintTimeCnt = 0;
                    fintMojiPos = 0;
                    // The starting column depends on the count before it is increased. An even
                    // count starts at column 2 and tmrPage then steps every row and every other
                    // column. An odd count starts at column 0 and tmrPage steps every other row
                    // and every column.
                    if (fintPageCnt % 2 == 0)
                        fintLinePos = 2;
                    else
                        fintLinePos = 0;

                    tmrRead.Enabled = false;
                    tmrDraw.Enabled = false;
                    tmrPage.Enabled = true;

                    fintPageCnt++;
                }
                else
                {
                    if (fstrText.Substring(fintTextPos, 1) == fstrValLine)
                    {
                        fintLinePos++;
                        fintMojiPos = -1;
                    }
                    else
                    {
                        // Blanks reach only the position step below, so they leave an empty cell.
                        if (fstrText.Substring(fintTextPos, 1) != fstrValBlank)
                        {
                            MakeRakugaki(fstrText.Substring(fintTextPos, 1), this.getPenColor(fintPageCnt));
                            fintTimeCnt = 0;
                            tmrRead.Enabled = false;
                            tmrDraw.Enabled = true;
                        }
                        // Wraps after the last row. Example: with 9 rows and the row at 8, it
                        // becomes -1 and then 0, and the column goes up by one.
                        if (fintMojiPos >= fintMojiMax - 1)
                        {
                            fintMojiPos = -1;
                            fintLinePos++;
                        }
                        fintMojiPos++;
                    }
                }
                fintTextPos++;

                // The columns have run out, so the screen is wiped before reading goes on.
                if (fintLinePos >= fintLineMax)
                {
                    // A character whose draw the wipe cancels is read again after it.
                    if (tmrDraw.Enabled)
                        fintTextPos--;
                    MakeRakugaki(fstrValPage, this.getBoardColor(fintPageCnt));
                    fintTimeCnt = 0;
                    fintMojiPos = 0;
                    if (fintPageCnt % 2 == 0)
                        fintLinePos = 2;
                    else
                        fintLinePos = 0;

                    tmrRead.Enabled = false;
                    tmrDraw.Enabled = false;
                    tmrPage.Enabled = true;

                    fintPageCnt++;
                }
            }
            else
            {
                // The text is used up, so tmrMain restarts it after one more interval and the text
                // repeats endlessly.
                tmrMain.Enabled = true;
                tmrRead.Enabled = false;
                tmrDraw.Enabled = false;
                tmrPage.Enabled = false;
            }
        }

        private void tmrDraw_Tick(object sender, EventArgs e)
        {

            // Each stroke takes ten ticks. Example: 3 strokes take 30 ticks, which is 1.5 s at 50
            // ms. A glyph with no strokes returns to reading on the first tick.
            int intStopTime = fintDrawPart * 10;

            fpntDraw = this.GetDrawPoint(fintMojiPos, fintLinePos);
            if (fintTimeCnt < intStopTime)
            {
                int intPart = fintTimeCnt / 10;
                DrawMoji(fbmpDrawMoji[intPart], fblnDrawHol[intPart], fblnDrawSeq[intPart], fintTimeCnt % 10);
                pictureBox1.Invalidate();
                fintTimeCnt++;
            }
            else
            {
                tmrRead.Enabled = true;
                tmrDraw.Enabled = false;
            }
        }

        /// <summary>
        /// Draws the wipe image cell by cell in the board color, with the same ten-ticks-per-stroke
        /// timing as tmrDraw, then hands control back to tmrRead at the top of the first column.
        /// </summary>
        private void tmrPage_Tick(object sender, EventArgs e)
        {
            int intStopTime = fintDrawPart * 10;

            if (fintTimeCnt < intStopTime)
            {
                fpntDraw = this.GetDrawPoint(fintMojiPos, fintLinePos);
                int intPart = fintTimeCnt / 10;
                DrawMoji(fbmpDrawMoji[intPart], fblnDrawHol[intPart], fblnDrawSeq[intPart], fintTimeCnt % 10);
                pictureBox1.Invalidate();
                fintTimeCnt++;
            }
            else
            {
                // One cell is done. The next cell is the next row when the count is odd, or two
                // rows on when it is even.
                fintTimeCnt = 0;
                if (fintPageCnt % 2 == 1)
                    fintMojiPos += 1;
                else
                    fintMojiPos += 2;
            }

            // Uses > rather than >=, so the wipe also covers row fintMojiMax, the partial strip
            // below the last whole row. Likewise, column fintLineMax covers the partial strip at
            // the left edge.
            if (fintMojiPos > fintMojiMax)
            {
                fintTimeCnt = 0;
                fintMojiPos = 0;
                if (fintPageCnt % 2 == 1)
                    fintLinePos += 2;
                else
                    fintLinePos += 1;
            }

            if (fintLinePos > fintLineMax)
            {
                fintMojiPos = -1;
                fintLinePos = 0;
                tmrRead.Enabled = true;
                tmrDraw.Enabled = false;
                tmrPage.Enabled = false;
            }
        }

        /// <summary>
        /// Any key ends the application after making the cursor visible.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            Cursor.Show();
            Application.Exit();
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor.Show();
            Application.Exit();
        }

        /// <summary>
        /// Ends the application only when the pointer moves more than 10 pixels on either axis from
        /// the last position seen. The first event only records a position. A position of (0,0)
        /// reads as empty, so the next event only records again.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fpntMouseXY.IsEmpty)
            {
                if (Math.Abs(fpntMouseXY.X - e.X) > 10 || Math.Abs(fpntMouseXY.Y - e.Y) > 10)
                {
                    Cursor.Show();
                    Application.Exit();
                }
            }
            fpntMouseXY = new Point(e.X, e.Y);

        }
    }
}
