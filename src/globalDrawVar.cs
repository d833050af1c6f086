/*
 * Renders pages of the loaded text into an off-screen bitmap and then copies that bitmap onto the
 * left or right book panel. Static fields hold the shared GDI+ objects: fonts, brushes, matrices,
 * the canvas bitmap with its Graphics, and the panel Graphics. Resetting, SetSize,
 * SetFontAndBrush, SetBitmapCav, SetBackgroundImg and SetControlGr dispose these objects and
 * rebuild them from globalSysVar settings. showBylineOneScreen turns a line index or a character
 * position into a first row, paints background, frame and watermark, draws up to PageRowNum lines
 * from globalSysVar.ListFileLines, and copies the result with an optional sliding animation. Most
 * failures are caught, and only their message is kept in globalSysVar.ProgError.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using eBookReader.Properties;
namespace eBookReader
{
    public static class globalDrawVar
    {
        /// <summary>
        /// Set on each draw from the target control: MaxX is the control width less 20 pixels and
        /// centres the watermark text and bounds underlines, and MaxY is the full height.
        /// </summary>
        public static int MaxX;
        public static int MaxY;
        /// <summary>
        /// Index into ListFileLines of the first line on the current page. It is clamped to at
        /// least 0 before use.
        /// </summary>
        public static int BeginPos;

        /// <summary>
        /// Horizontal step between characters when a line is drawn one character at a time:
        /// FontWidth plus FontDist. With 16 and 2, character k = 3 lands at px + 54.
        /// </summary>
        private static int distance;
        /// <summary>
        /// Row step of the slide animation, worked out again on every animated draw.
        /// </summary>
        private static int inc; 
        /// <summary>
        /// Pen position of the line being drawn: px is always Leftx, and py is row * LineHeight +
        /// Lefty.
        /// </summary>
        public static int px;
        public static int py;
        /// <summary>
        /// First and last index in eFileContent of the line being drawn. EndId is the next line's
        /// id minus one, or eFileLength minus one for the last line.
        /// </summary>
        public static long BeginId;
        public static long EndId;


        /// <summary>
        /// Built in pixel units, so FontSize is a pixel height. SetFontAndBrush replaces it after
        /// settings change.
        /// </summary>
        public static Font TextDrawFont = new Font(globalSysVar.FontName, globalSysVar.FontSize,
        globalSysVar.FontStyle, GraphicsUnit.Pixel);
        public static SolidBrush TextdrawBrush = new SolidBrush(globalSysVar.TextDrawBKColor);

        /// <summary>
        /// Panel surfaces from CreateGraphics, rebuilt by SetControlGr. PanelRightGr is null
        /// outside two-screen mode.
        /// </summary>
        public static Graphics PanelLeftGr;
        public static Graphics PanelRightGr;
        /// <summary>
        /// Off-screen canvas of bwidth by bheight. Each page is composed here first, so the panel
        /// receives either the finished page or whole animation frames.
        /// </summary>
        public static Bitmap BitmapCav;
        /// <summary>
        /// Graphics over BitmapCav. It is disposed and recreated together with the bitmap in
        /// SetBitmapCav.
        /// </summary>
        private static Graphics grBitmapCav;
        /// <summary>
        /// Border resource. ImgShape below is a copy of it made through an HBITMAP, and its bottom
        /// and right edges are cut out as frame strips.
        /// </summary>
        public static System.Drawing.Bitmap BitMapBookBorder = Resources.border;

        /// <summary>
        /// myMatrix stretches y by FontStrechHeight for text. myBKMatrix is an identity scale used
        /// while background and frame are painted.
        /// </summary>
        public static Matrix myMatrix;
        public static Matrix myBKMatrix;

        #region 
        /// <summary>
        /// Loaded from BKPicFileName, or DefaultBitmap as a fallback. backgroundBrush tiles it when
        /// showBKPicMode is 1.
        /// </summary>
        public static Image BackgroundImg;
        private static TextureBrush backgroundBrush;
        public static Image ImgShape = Image.FromHbitmap(BitMapBookBorder.GetHbitmap());
        public static TextureBrush ShapeBrush = new TextureBrush(ImgShape);

        /// <summary>
        /// Title and body text share TextDrawColor. The shadow brush starts fully opaque until
        /// SetFontAndBrush replaces it with a translucent one.
        /// </summary>
        public static SolidBrush TextBrush = new SolidBrush(globalSysVar.TextDrawColor);
        public static SolidBrush TitleBrush = new SolidBrush(globalSysVar.TextDrawColor);
        public static SolidBrush Brush_FontShadow = new SolidBrush(globalSysVar.TextShadowColor);
        /// <summary>
        /// Set just before copying to the panel Graphics that matches the target control.
        /// </summary>
        public static Graphics ControlGr=null;
        #endregion

        /// <summary>
        /// Destination (control size) and source (whole image) rectangles for the background,
        /// reused on every draw.
        /// </summary>
        public static Rectangle RectBkOneImg = new Rectangle();
        public static RectangleF RectFBkOneImg = new RectangleF();

        #region 字体变量        

        /// <summary>
        /// Small pixel font and grey brush for the line numbers in the left margin.
        /// </summary>
        private static Font font_id = new Font("宋体", 6, FontStyle.Regular, GraphicsUnit.Pixel);
        private static SolidBrush font_id_brush = new SolidBrush(Color.Gray);
        #endregion

        /// <summary>
        /// Copied onto penUnderLine at the start of each draw that shows underlines, so changes to
        /// these two fields take effect on the next page.
        /// </summary>
        public static Color penUnderLineColor = Color.Gray;
        public static DashStyle penUnderLineStyle = DashStyle.Dot;
        public static Pen penUnderLine = new Pen(penUnderLineColor);        

        
        /// <summary>
        /// Rows drawn so far on the current page. It is reset to 0 on each draw and capped by
        /// PageRowNum.
        /// </summary>
        static long row = 0;

        static Pen DrLine = new Pen(Color.Red, 5f);

        /// <summary>
        /// The animation moves in height / dep steps with a pause of sleeptime milliseconds after
        /// each frame. That gives about ten frames and at least 50 ms of pauses.
        /// </summary>
        private static int dep = 10;
        static int sleeptime = 5;

        /// <summary>
        /// Full rebuild of the drawing objects. The panel size is read first because SetBitmapCav
        /// sizes the canvas from bwidth and bheight. If reading the size fails, the previous size
        /// is kept.
        /// </summary>
        public static void Resetting()
        {
            try
            {
                bwidth = globalSysVar.panelBookLeft.Width;
                bheight =globalSysVar.panelBookLeft.Height;
            }
            catch (Exception err)
            {
                globalSysVar.ProgError = err.Message;
            }
            SetFontAndBrush();
            SetBitmapCav();
            SetBackgroundImg();
            SetControlGr();
        }

        /// <summary>
        /// Returns with nothing changed while the main form is minimized. Otherwise it takes the
        /// left panel's size and rebuilds only the canvas and panel surfaces, leaving fonts and
        /// background as they are.
        /// </summary>
        public static void SetSize()
        {
            try
            {
                if (globalSysVar.myFrmMain.WindowState == FormWindowState.Minimized)
                {
                    return;
                }
            }
            catch (Exception err)
            {
                globalSysVar.ProgError = err.Message;
            }

            try
            {
                bwidth = globalSysVar.panelBookLeft.Width;
                bheight = globalSysVar.panelBookLeft.Height;
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
            SetBitmapCav();
            SetControlGr();
        }

        /// <summary>
        /// 两个面板相同大小
        /// </summary>
        /// <param name="x">宽度</param>
        /// <param name="y">高度</param>
        public static void SetSize(int x,int y)
        {
            // Unlike the parameterless overload, this one does not check for a minimized window.
            // The caller supplies the size used for the canvas.
            bwidth = x;
            bheight = y;
            SetBitmapCav();
            SetControlGr();
        }

        public static int height_TitleOrParagraph = 0;

        /// <summary>
        /// 设置字体和笔刷，在颜色和字体大小修改之后调用
        /// 主窗体执行操作
        /// </summary>
        public static void SetFontAndBrush()
        {
            // The old objects are disposed first. All seven disposals share one try, so if one
            // throws, the objects after it are not disposed, but the next block still replaces
            // every one of them.
            try
            {
                TextBrush.Dispose();
                TextDrawFont.Dispose();
                TitleBrush.Dispose();
                Brush_FontShadow.Dispose();
                font_HeadSpecial.Dispose();
                font_TitleOrParagraph.Dispose();
                TextdrawBrush.Dispose();
            }
            catch (Exception erer)
            {
                globalSysVar.ProgError = erer.Message;
            }

            GC.Collect();
            try
            {
                TextBrush = new SolidBrush(globalSysVar.TextDrawColor);
                TitleBrush = new SolidBrush(globalSysVar.TextDrawColor);

                TextDrawFont = new Font(globalSysVar.FontName, globalSysVar.FontSize,
                    globalSysVar.FontStyle, GraphicsUnit.Pixel);
                TextdrawBrush = new SolidBrush(globalSysVar.TextDrawBKColor);
                // Alpha 70 out of 255 over the shadow colour's RGB makes the shadow copy
                // translucent under the main text.
                Brush_FontShadow = new SolidBrush(Color.FromArgb(70,
                        globalSysVar.TextShadowColor.R, globalSysVar.TextShadowColor.G, globalSysVar.TextShadowColor.B));
                // The head-character font is 1.25 × FontSize, truncated, with FontBold plus
                // Italic; FontSize 18 gives 22. The title font is FontSize + 5 in bold; 18 gives
                // 23.
                font_HeadSpecial = new Font(globalSysVar.FontName, (int)(globalSysVar.FontSize * 1.25), globalSysVar.FontBold | FontStyle.Italic, GraphicsUnit.Pixel);
                font_TitleOrParagraph = new Font(globalSysVar.FontName, globalSysVar.FontSize + 5, FontStyle.Bold, GraphicsUnit.Pixel);
            }
            catch (Exception err1)
            {
                globalSysVar.ProgError = err1.Message;
            }
        }

        /// <summary>
        /// Recreates the panel surfaces after a size or mode change. It does nothing while
        /// minimized. On the first call the old fields are still null, and the exception from
        /// Dispose is caught and recorded.
        /// </summary>
        public static void SetControlGr()
        {
            
            try
            {
                if (globalSysVar.myFrmMain.WindowState == FormWindowState.Minimized)
                {
                    return;
                }                
            }
            catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }

            try
            {
                PanelLeftGr.Dispose();
                PanelRightGr.Dispose();
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
            GC.Collect();


            try
            {
                PanelLeftGr = globalSysVar.panelBookLeft.CreateGraphics();
                // Only two-screen mode gets a right surface. Otherwise PanelRightGr is null, and
                // drawing to the right panel stops at the null check.
                if (globalSysVar.IsTwoScreenMode)
                {

                    PanelRightGr = globalSysVar.panelBookRight.CreateGraphics();
                }
                else
                {
                    PanelRightGr = null;
                }
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
        }

        /// <summary>
        /// 设置背景位图对象
        /// </summary>
        private static void SetBitmapCav()
        {
            // Either side under 10 pixels leaves the existing canvas and matrices untouched. A 5 ×
            // 600 size keeps the previous bitmap.
            if ((bwidth < 10) || (bheight < 10))
            {
                return;
            }
            try
            {
                BitmapCav.Dispose();
                
                grBitmapCav.Dispose();
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
            GC.Collect();
            try
            {
                // Matrix disposal failures are ignored on purpose. Null matrices before the first
                // build land here.
                myMatrix.Dispose(); myBKMatrix.Dispose();

            }catch{}
            try
            {
                
                // The canvas follows bwidth and bheight, not the target control. A control larger
                // than this only shows what fits on the canvas.
                BitmapCav = new Bitmap(bwidth, bheight);
                grBitmapCav = Graphics.FromImage(BitmapCav);
                // Bilinear interpolation smooths a stretched background image. ClearType grid
                // fitting applies to all text drawn on the canvas.
                grBitmapCav.InterpolationMode = InterpolationMode.HighQualityBilinear;
                grBitmapCav.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                myMatrix = new Matrix();
                // Prepend scaling multiplies every y drawn under this matrix by FontStrechHeight.
                // With 1.2, a row at py = 100 lands at 120, while x is unchanged.
                myMatrix.Scale(1.0f, globalSysVar.FontStrechHeight, MatrixOrder.Prepend);
                
                myBKMatrix = new Matrix();
                // A scale of 1 by 1 is the identity, so background and frame are drawn at their
                // true pixel positions.
                myBKMatrix.Scale(1f, 1f, MatrixOrder.Prepend);
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
        }

        /// <summary>
        /// 设置背景图像
        /// </summary>
        public static void SetBackgroundImg()
        {
            // Detaches the image from the main form's panels through SetPanelBackImg(null) before
            // the image is disposed. The brush over the image is disposed as well.
            bool isHasPic = true;
            try
            {
                globalSysVar.myFrmMain.SetPanelBackImg(null);
                BackgroundImg.Dispose();
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
            try
            {
                backgroundBrush.Dispose();

            }
            catch (Exception err)
            {
                globalSysVar.ProgError = err.Message;
            }
            GC.Collect();

            // A picture is used only when BKPicFileName is non-empty and names an existing file.
            if (globalSysVar.BKPicFileName.Length > 0)
            {
                if (File.Exists(globalSysVar.BKPicFileName))
                {
                    isHasPic = true;
                }
                else
                {
                    isHasPic = false;
                }
            }
            else
            {
                isHasPic = false;
            }

            if (isHasPic)
            {
                try
                {
                    // If loading fails, the default bitmap is used instead and showBKPicMode is
                    // forced to 1, which tiles it.
                    BackgroundImg = Image.FromFile(globalSysVar.BKPicFileName);

                }
                catch (Exception err)
                {
                    try
                    {
                        BackgroundImg = Image.FromHbitmap(DefaultBitmap.GetHbitmap());
                    }catch(Exception er){
                        globalSysVar.ProgError = er.Message;
                    }
                    globalSysVar.showBKPicMode = 1;
                    globalSysVar.ProgError = err.Message;
                }
            }
            else
            {
                // No picture file: the default bitmap is used and is tiled by forcing mode 1.
                try {
                    BackgroundImg =Image.FromHbitmap(DefaultBitmap.GetHbitmap());
                }catch(Exception err){
                    globalSysVar.ProgError = err.Message;
                }
                globalSysVar.showBKPicMode = 1;
            }

            try
            {
                // The tiling brush is built from whichever image was chosen above.
                // showBylineOneScreen and showBylineBlankScreen use it when showBKPicMode is 1.
                backgroundBrush = new TextureBrush(BackgroundImg);
            }
            catch (Exception err)
            {
                globalSysVar.ProgError = err.Message;
            } 
        }

        /// <summary>
        /// Draws one page onto the canvas and then onto the given panel. pos is a line index, or an
        /// absolute character position when mode is AbsolutPositionMode. It returns at once while
        /// another draw is running, for a null or empty control, or for an empty file.
        /// </summary>
        public static void showBylineOneScreen(Control control, int pos, myDrawMode mode)
        {
            if (globalSysVar.IsGrBimMapNowDrawing)
            {
                return;
            }
            if (control == null)
            {
                return;
            }
            if ((control.Width <= 0) || (control.Height <= 0))
            {
                return;
            }
            if (globalSysVar.eFileLength == 0)
            {
                return;
            }

            // A character position is mapped to the index of the line that holds it. In the other
            // mode pos is already a line index.
            if (mode == myDrawMode.AbsolutPositionMode)
            {
                BeginPos = TextFileRead.GetLineNumByAbsoluPos(pos);
            }
            else
            {
                BeginPos = pos;
            }

            if (BeginPos < 0)
            {
                BeginPos = 0;
            }
            // A start past the last line shows an empty page with background only. This return
            // happens before the busy flag is set.
            if (BeginPos > globalSysVar.ListFileLines.Count - 1)
            {
                showBylineBlankScreen(control);
                return;
            }            
            
            // While this flag is set, any other call returns at once. The flag is cleared on each
            // exit below that follows this point.
            globalSysVar.IsGrBimMapNowDrawing = true;
            
            globalSysVar.NowBeginPos = BeginPos;
            globalSysVar.NowEndPos = globalSysVar.NowBeginPos + globalSysVar.PageRowNum;
            
            // Only the left panel records the page's first character position, so in two-page mode
            // it refers to the left page.
            if (control == globalSysVar.panelBookLeft)
            {
                globalSysVar.PageFirstCharAbsolutePos = (int)globalSysVar.ListFileLines[BeginPos].id;
            }
            MaxX = control.Width - 20;
            MaxY = control.Height;

            distance = globalSysVar.FontWidth + globalSysVar.FontDist;

            try
            {
                // Clearing to the text background colour first means areas not covered by picture,
                // gradient or text show that colour.
                grBitmapCav.Clear(globalSysVar.TextDrawBKColor);
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }
            // Background and frame go down under the identity matrix so FontStrechHeight does not
            // stretch them.
            grBitmapCav.Transform = myBKMatrix;


            if (globalSysVar.IsShowBKPicture)
            {
                RectBkOneImg.X = 0;
                RectBkOneImg.Y = 0;
                RectBkOneImg.Width = control.Width;
                RectBkOneImg.Height = control.Height;

                RectFBkOneImg.X = 0; RectFBkOneImg.Y = 0;
                RectFBkOneImg.Width = BackgroundImg.Width;
                RectFBkOneImg.Height = BackgroundImg.Height;
                try
                {
                    // Mode 1 tiles the image at its own size. Any other mode stretches the whole
                    // image over the control.
                    if (globalSysVar.showBKPicMode == 1)
                    {
                        grBitmapCav.FillRectangle(backgroundBrush, RectBkOneImg);
                    }
                    else
                    {
                        grBitmapCav.DrawImage(BackgroundImg, RectBkOneImg, RectFBkOneImg, GraphicsUnit.Pixel);
                    }

                }
                catch (Exception err)
                {
                    globalSysVar.ProgError = err.Message;
                }
            }
           
            // The vertical two-colour gradient is used only when no background picture is shown.
            // It covers the canvas size rather than the control size.
            if ((!globalSysVar.IsShowBKPicture) && (globalSysVar.IsSnowChangedColor))
            {
                Rectangle newf = new Rectangle(0, 0, bwidth, bheight);
                LinearGradientBrush myLinearGradientBrush1 = new LinearGradientBrush(newf, globalSysVar.BackTwoColorA,
                    globalSysVar.BackTwoColorB, LinearGradientMode.Vertical);
                grBitmapCav.FillRectangle(myLinearGradientBrush1, newf);
                myLinearGradientBrush1.Dispose();
            }
            // The page frame is skipped on a black background. Five-pixel strips are filled along
            // the bottom and right edges, the matching edges of ImgShape are drawn over them, and
            // then two one-pixel rectangles are inset. On a 400 × 300 panel the strips start at y
            // = 295 and x = 395.
            if (globalSysVar.IsPageMiniContentShow && (globalSysVar.TextDrawBKColor != Color.Black))
            {
                try
                {
                    // The strip fill colour depends on IsOsVersion7: a fixed RGB colour when it is
                    // set, white otherwise.
                    if (globalSysVar.IsOsVersion7)
                    {
                        using (SolidBrush frameBrush = new SolidBrush(
                            Color.FromArgb(177, 157, 147)))
                        {
                            grBitmapCav.FillRectangle(frameBrush,
                                new RectangleF(0, control.Height - 5, control.Width, control.Height - 5));
                            grBitmapCav.FillRectangle(frameBrush,
                                new RectangleF(control.Width - 5, 0, control.Width, control.Height));
                        }
                    }
                    else
                    {
                        using (SolidBrush frameBrush = new SolidBrush(
                            Color.White))
                        {
                            grBitmapCav.FillRectangle(frameBrush,
                                new RectangleF(0, control.Height - 5, control.Width, control.Height - 5));
                            grBitmapCav.FillRectangle(frameBrush,
                                new RectangleF(control.Width - 5, 0, control.Width, control.Height));
                        }
                    }
                    grBitmapCav.DrawImage(ImgShape,
                        new RectangleF(3, control.Height - 5, control.Width, 5),
                        new RectangleF(3, ImgShape.Height - 5, ImgShape.Width, 5),
                        GraphicsUnit.Pixel);
                    grBitmapCav.DrawImage(ImgShape,
                        new RectangleF(control.Width - 5, 5, 5, control.Height),
                        new RectangleF(ImgShape.Width - 5, 5, 5, ImgShape.Height),
                        GraphicsUnit.Pixel);
                    using (Pen framePen = new Pen(globalSysVar.TextDrawColor, 1))
                    {
                        grBitmapCav.DrawRectangle(framePen, new Rectangle(0, 0, control.Width - 7, control.Height - 7));
                    }
                    using (Pen framePen = new Pen(Color.DarkGray, 1))
                    {
                        grBitmapCav.DrawRectangle(framePen, new Rectangle(1, 1, control.Width - 8, control.Height - 8));
                    }
                }
                catch (Exception err)
                {
                    globalSysVar.ProgError = err.Message;
                }
            }
            // The watermark shows when the bottom bar is hidden or mini content is on. The
            // progress figure is PageFirstCharAbsolutePosPre × 100 / eFileLength with two
            // decimals; 25000 of 200000 gives 12.50. It is centred within MaxX and sits 24 pixels
            // above the bottom.
            if ((!globalSysVar.IsShowBottomBar) || (globalSysVar.IsPageMiniContentShow))
            {
                // eFileLength cannot be zero here, because the guard at the start returned for an
                // empty file.
                float temp = (float)globalSysVar.PageFirstCharAbsolutePosPre * 100 / globalSysVar.eFileLength;
                string s_temp = "（阅读进度" + string.Format("{0:0.00}", temp) + "%。" + globalSysVar.myFrmMain.lblShowNowPages.Text + "）";
                float x_temp = (MaxX - grBitmapCav.MeasureString(s_temp, FontWaterMark).Width) / 2;
                float y_temp = MaxY - grBitmapCav.MeasureString(s_temp, FontWaterMark).Height - 24;
                grBitmapCav.DrawString(s_temp, FontWaterMark, SbFontWaterMark, x_temp, y_temp);            
                if (globalSysVar.IsPageMiniContentShow)
                {
                    // Takes the text after the last backslash and drops the last extension, so
                    // "novel.part1.txt" becomes "novel.part1". This line is drawn 60 pixels above
                    // the bottom.
                    s_temp = globalSysVar.eFileName.Substring(globalSysVar.eFileName.LastIndexOf("\\") + 1);
                    int dotPos = s_temp.LastIndexOf(@".");
                    if (dotPos >= 0)
                    {
                        s_temp = s_temp.Substring(0, dotPos);
                    }
                    s_temp = "(当前正在阅读- " + s_temp + " )";
                    x_temp = (MaxX - grBitmapCav.MeasureString(s_temp, FontWaterMark).Width) / 2;
                    y_temp = MaxY - grBitmapCav.MeasureString(s_temp, FontWaterMark).Height - 60;
                    grBitmapCav.DrawString(s_temp, FontWaterMark, SbFontWaterMark, x_temp, y_temp);
                }
            }


            
            // The underline pen is prepared once per page from the two public style fields.
            if ((globalSysVar.IsShowUnderLine) && (globalSysVar.ListFileLines.Count > 1))
            {
                try
                {
                    penUnderLine.DashStyle = penUnderLineStyle;
                    penUnderLine.Color = penUnderLineColor;

                }catch(Exception err){
                    globalSysVar.ProgError = err.Message;
                }
            }
            
            int i = 0;
            // TwoFontDistanct is reset to 0.8 on every draw and is the base offset of each shadow
            // copy.
            globalSysVar.TwoFontDistanct = 0.8f;
            float prepx = 0;
            row = 0;
            // From here on everything is drawn under the stretch matrix, including underlines and
            // line numbers.
            grBitmapCav.Transform = myMatrix;

            i = BeginPos;
            // Draws at most PageRowNum rows and stops at the end of ListFileLines. It also stops
            // early when a line starts past the loaded content.
            while ((row < globalSysVar.PageRowNum) && (i < globalSysVar.ListFileLines.Count))
            {
                prepx = px;
                px = globalSysVar.Leftx;
                // With LineHeight 30 and Lefty 10, row 2 is drawn at py = 70.
                py = ((int)row) * globalSysVar.LineHeight + globalSysVar.Lefty;

                BeginId = globalSysVar.ListFileLines[i].id;
                // Consecutive ids 100 and 140 give the line the character range 100 to 139, which
                // is 40 characters.
                if (globalSysVar.ListFileLines.Count > i + 1)
                {
                    EndId = globalSysVar.ListFileLines[i + 1].id - 1;
                }
                else
                {
                    EndId = globalSysVar.eFileLength - 1;
                }
                // Zeroing the buffer lets the per-character loop further down stop at the first
                // zero after the copied text.
                for (int i_t = 0; i_t < OneLineChar.Length; i_t++)
                {
                    OneLineChar[i_t] = (char)0;
                }
                for (int i_s = OneLineChar.Length - 5; i_s < OneLineCharEn.Length; i_s++)
                {
                    OneLineCharEn[i_s] = (char)0;
                }
                if (BeginId >= globalSysVar.eFileContent.Length)
                {
                    break;
                }
                long LenNew = 0;
                // LenNew is the smallest of the characters left in the content, the line's length,
                // and OneLineChar.Length - 5. The cap always leaves at least five zeros after the
                // text. A 40-character line with only 30 characters loaded gets 30.
                if ((globalSysVar.eFileContent.Length - BeginId) < (EndId - BeginId + 1))
                {
                    LenNew = globalSysVar.eFileContent.Length - BeginId;
                }
                else
                {
                    LenNew = EndId - BeginId + 1;
                }
                if (LenNew > (OneLineChar.Length - 5))
                {
                    LenNew = OneLineChar.Length - 5;
                }
                // If the copy fails, the page is abandoned: the busy flag is cleared and nothing
                // is copied to the panel.
                try
                {
                        Array.Copy(globalSysVar.eFileContent, BeginId, OneLineChar, 0, LenNew);
                }
                catch (Exception err)
                {
                    globalSysVar.ProgError = err.Message;
                    globalSysVar.IsGrBimMapNowDrawing = false;
                    return;
                }
                bool isNowHeadChar = false;
                bool isNowTitle = false;
                // The line text comes from the copied characters only. TextFileRead.checkTitle
                // decides whether it is drawn as a centred title.
                DisplayString = new String(OneLineChar).Substring(0, (int)LenNew);
                isNowTitle = TextFileRead.checkTitle(DisplayString);

                bool isNowAllEn = true;

                // A line counts as all-English unless it holds a character with code 255 or above
                // that is not in this list of spaces and full-width punctuation.
                string allEnMarks = " \u3000，。；？~！：‘“”’【】（）";
                for (int ii = 0; ii < DisplayString.Length; ii++)
                {
                    if ((allEnMarks.IndexOf(DisplayString[ii]) <= 0) && (DisplayString[ii] >= 255))
                    {
                        isNowAllEn = false;
                        break;
                    }
                }
                // In Chinese mode, a line with wide characters is drawn as a centred title or
                // character by character. Every other line falls to the whole-string branch below.
                if (globalSysVar.IsModeChinOrEn && (!isNowAllEn))
                {
                    if (isNowTitle)
                    {
                        try
                        {
                            // A title wider than the control starts at x = 0. Otherwise it is
                            // centred: width 600 and text width 400 give x = 100. The shadow copy
                            // is drawn first, 0.96 pixels right and 1.2 pixels down, and the title
                            // is drawn over it.
                            int tmpCenterx = (int)grBitmapCav.MeasureString(DisplayString, font_TitleOrParagraph).Width;
                            if (tmpCenterx >= control.Width)
                            {
                                tmpCenterx = 0;
                            }
                            else
                            {
                                tmpCenterx = (control.Width - tmpCenterx) / 2;
                            }
                            grBitmapCav.DrawString(DisplayString, font_TitleOrParagraph, Brush_FontShadow, tmpCenterx + globalSysVar.TwoFontDistanct * 1.2f, py + globalSysVar.TopDistance + globalSysVar.TwoFontDistanct * 1.5f);
                            grBitmapCav.DrawString(DisplayString, font_TitleOrParagraph, TitleBrush, tmpCenterx, py + globalSysVar.TopDistance);
                        }
                        catch (Exception err)
                        {
                            globalSysVar.ProgError = err.Message;
                        }
                    }

                    if (!isNowTitle)
                    {
                        // Each character k is placed at px + k × distance, a fixed grid that
                        // ignores glyph width. The loop ends at the first zero in the buffer.
                        for (int k = 0; OneLineChar[k] != 0; k++)
                        {
                            // Only lines whose ret is 1 or 2 can get the enlarged first character.
                            if (((globalSysVar.ListFileLines[i].ret == 1) || (globalSysVar.ListFileLines[i].ret == 2)))
                            {
                                // The enlarged character is the first one in the line that is not
                                // a space, a newline, or a listed opening or closing punctuation
                                // mark. It is drawn only when all three head-character settings
                                // are on, and isNowHeadChar limits it to one per line.
                                if ((!isNowHeadChar) && (OneLineChar[k] != ' ') && (OneLineChar[k] != ' ') && (OneLineChar[k]!='\n')
                                    && (globalSysVar.IsHeadCharSpecial) && (globalSysVar.IsParagraphBlank)
                                    && (!FindCharLeft(OneLineChar[k])) && (!FindCharRight(OneLineChar[k])) && (globalSysVar.IsHeadCharLager))
                                {
                                    try
                                    {
                                        if ((globalSysVar.IsShowFontShadow))
                                        {                                            
                                            grBitmapCav.DrawString(OneLineChar[k].ToString(), font_HeadSpecial,
                                                Brush_FontShadow,
                                                px + k * distance - 8 + globalSysVar.TwoFontDistanct, py - (font_HeadSpecial.Size - TextDrawFont.Size) * globalSysVar.FontStrechHeight + globalSysVar.TopDistance + globalSysVar.TwoFontDistanct * 1.5f);
                                        }
                                        // The larger font is drawn 8 pixels left of its grid slot
                                        // and raised by the size difference times
                                        // FontStrechHeight. Sizes 22 and 18 with stretch 1.0 raise
                                        // it 4 pixels.
                                        grBitmapCav.DrawString(OneLineChar[k].ToString(), font_HeadSpecial,
                                            TextBrush,
                                            px + k * distance - 8, py - (font_HeadSpecial.Size - TextDrawFont.Size) * globalSysVar.FontStrechHeight + globalSysVar.TopDistance);
                                    }
                                    catch (Exception err)
                                    {
                                        globalSysVar.ProgError = err.Message;
                                    }
                                    isNowHeadChar = true;
                                    prepx += grBitmapCav.MeasureString(OneLineChar[k].ToString(), TextDrawFont).Width;
                                    continue;
                                }
                            }
                            try
                            {
                                // The shadow is drawn first, 0.8 pixels right and 1.0 down, so the
                                // main glyph lands on top of it.
                                if ((globalSysVar.IsShowFontShadow))
                                {
                                    grBitmapCav.DrawString(OneLineChar[k].ToString(), TextDrawFont, Brush_FontShadow,
                                        px + k * distance + globalSysVar.TwoFontDistanct, py + globalSysVar.TopDistance + globalSysVar.TwoFontDistanct * 1.25f);
                                }
                                grBitmapCav.DrawString(OneLineChar[k].ToString(), TextDrawFont, TextBrush,
                                    px + k * distance, py + globalSysVar.TopDistance);
                            }
                            catch (Exception err)
                            {
                                globalSysVar.ProgError = err.Message;
                            }
                        }
                    }
                }
                // English mode, or a line without wide characters, is trimmed and drawn as one
                // string from px. Its shadow is offset 0.8 right and 1.2 down.
                if ((!globalSysVar.IsModeChinOrEn) || (isNowAllEn))
                {
                    try
                    {
                        if ((globalSysVar.IsShowFontShadow))
                        {
                            grBitmapCav.DrawString(DisplayString.Trim(), TextDrawFont, Brush_FontShadow, px + globalSysVar.TwoFontDistanct, py + globalSysVar.TopDistance + globalSysVar.TwoFontDistanct * 1.5f);
                        }
                        grBitmapCav.DrawString(DisplayString.Trim(), TextDrawFont, TextBrush, px, py + globalSysVar.TopDistance);
                    }
                    catch (Exception err)
                    {
                        globalSysVar.ProgError = err.Message;
                    }
                }

                // Shows the 1-based line index i + 1 in the margin at x = 2, only when the file
                // has more than one line.
                if ((globalSysVar.IsShowLineNum) && (globalSysVar.ListFileLines.Count > 1))
                {
                    try
                    {
                        grBitmapCav.DrawString((i + 1).ToString(), font_id, font_id_brush, 2, py + 6 + globalSysVar.TopDistance);
                    }
                    catch (Exception err)
                    {
                        globalSysVar.ProgError = err.Message;
                    }
                }

                // Underlines go below every row except the last on the page, and titles get none.
                // With LineHeight 30, FontHeight 20, Lefty 10 and TopDistance 0, row 0 is
                // underlined at y = 30 + 10 − 5 − 2 = 33.
                if ((globalSysVar.IsShowUnderLine) && (globalSysVar.ListFileLines.Count > 1) && (row < globalSysVar.PageRowNum - 1))
                {
                    if (!isNowTitle)
                    {
                        try
                        {
                            int tmpUnderLinePosy = (int)((row + 1) * globalSysVar.LineHeight + globalSysVar.Lefty - (globalSysVar.LineHeight - globalSysVar.FontHeight) / 2 - 2 + globalSysVar.TopDistance);
                            grBitmapCav.DrawLine(penUnderLine,
                                px - 1, tmpUnderLinePosy,
                                px + MaxX - globalSysVar.Leftx - globalSysVar.RightX, tmpUnderLinePosy
                                );
                        }
                        catch (Exception err)
                        {
                            globalSysVar.ProgError = err.Message;
                        }
                    }

                }
                row++;
                i++;
            }
            
            // The right panel's surface is used only when the target is panelBookRight. Any other
            // control gets the left panel's surface.
            if (control == globalSysVar.panelBookRight)
            {
                ControlGr = PanelRightGr;
            }
            else
            {
                ControlGr = PanelLeftGr;
            }
            // With no surface to draw on, a message box is shown, the busy flag is cleared, and
            // the canvas is not copied.
            if (ControlGr == null)
            {
                MessageBox.Show("为空！");
                globalSysVar.IsGrBimMapNowDrawing = false;
                return;
            }

            // Animates only when both animation flags are set and the panel is at most 1400 × 900.
            if ((globalSysVar.IsAnimationEffect) && (globalSysVar.IsNeedOrCanAnimation) && (control.Width<=1400) && (control.Height<=900))
            {
                // The step size is a tenth of the panel height, at least one pixel. For a 600-pixel
                // panel, inc is 60, so the loop draws about ten frames.
                inc = Math.Max(1, control.Height / dep);
                // Not paging upward: the whole canvas is redrawn at y offsets falling from the
                // panel height toward zero, so the page slides up over the old one.
                if (!globalSysVar.IsPageToUppePlace)
                {
                    for (int dy1 = control.Height; dy1 > 0; dy1 -= inc)
                    {
                        
                        ControlGr.DrawImage(BitmapCav, 0, dy1);
                        Thread.Sleep(sleeptime);
                    }
                }
                else
                {
                    for (int dy1 = 0; dy1 <= control.Height; dy1 += inc)
                    {
                        // Paging upward: the bottom dy1 rows of the canvas are copied onto the top
                        // dy1 rows of the panel, so the page appears to slide down from the top.
                        Rectangle rectR = new Rectangle(0, control.Height - dy1, control.Width, dy1);
                        Rectangle rectL = new Rectangle(0, 0, control.Width, dy1);
                        try
                        {
                            ControlGr.DrawImage(BitmapCav, rectL, rectR, GraphicsUnit.Pixel);
                        }catch(Exception err){
                            globalSysVar.ProgError = err.Message;
                        }

                        Thread.Sleep(sleeptime);
                    }
                }
                
            }
            

            try
            {
                // The final copy at the origin always runs, so the panel ends on the complete page
                // whether or not it was animated.
                ControlGr.DrawImage(BitmapCav, 0, 0);
            }catch(Exception err){
                globalSysVar.ProgError = err.Message;
            }

            globalSysVar.IsGrBimMapNowDrawing = false; 
        }

        /// <summary>
        /// Justifies one line by spreading the spare width over its spaces. With width 500, text
        /// width 440 and 3 spaces, each gap grows by 20 pixels plus the width of a space. Text with
        /// no spaces, or text wider than width, is drawn as it is.
        /// </summary>
        private static void ShowEngLishLines(String displaystring, int width, int leftx, int topx)
        {
            displaystring = displaystring.Trim();
            displaystring = displaystring.Substring(0, displaystring.IndexOf('\0') - 1).Trim();
            if (displaystring.Length == 0)
            {
                return;
            }
            int word_num = 0;
            for (int i = 0; i < displaystring.Length; i++)
            {
                if (displaystring[i] == ' ')
                {
                    word_num++;
                }
            }
            if (word_num == 0)
            {
                grBitmapCav.DrawString(displaystring, TextDrawFont, TextBrush,
                    leftx, topx + globalSysVar.TopDistance);
                return;
            }

            float sift;
            sift = 0;
            grBitmapCav.PageUnit = GraphicsUnit.Display;
            SizeF measureSize = grBitmapCav.MeasureString(displaystring, TextDrawFont);
            float length = measureSize.Width;
            sift = (width - length) / word_num;

            if (sift < 0)
            {
                grBitmapCav.DrawString(displaystring, TextDrawFont, TextBrush,
                    leftx, topx + globalSysVar.TopDistance);
                return;
            }
            sift += grBitmapCav.MeasureString(" ", TextDrawFont).Width;
            int prei = 0;
            int i1 = 0;
            float tmpLeftx = leftx;
            // Each word is drawn at tmpLeftx, which then advances by the word's measured width
            // plus the widened gap.
            while (i1 >= 0)
            {
                i1 = displaystring.IndexOf(' ', prei);
                string singleChar = displaystring.Substring(prei, i1 - prei);
                prei = i1 + 1;
                grBitmapCav.DrawString(singleChar, TextDrawFont, TextBrush,
                    tmpLeftx, topx + globalSysVar.TopDistance);
                tmpLeftx = tmpLeftx + grBitmapCav.MeasureString(singleChar, TextDrawFont).Width + sift;
            }
        }

        /// <summary>
        /// Paints an empty page: background picture and 10-pixel border strips, with no text,
        /// watermark or animation. Unlike showBylineOneScreen it ignores the busy flag and does not
        /// change it.
        /// </summary>
        public static void showBylineBlankScreen(Control control)
        {
            if (control == null)
            {
                return;
            }
            if ((control.Width <= 0) || (control.Height <= 0))
            {
                return;
            }
            MaxX = control.Width - 20;
            MaxY = control.Height;
            distance = globalSysVar.FontWidth + globalSysVar.FontDist;
            grBitmapCav.Clear(globalSysVar.TextDrawBKColor);           
            
            grBitmapCav.Transform=myBKMatrix;
            
            if (globalSysVar.IsShowBKPicture)
            {
                // Same choice as the full page: mode 1 tiles through the brush, and other modes
                // stretch the whole image.
                if (globalSysVar.showBKPicMode == 1)
                {
                    grBitmapCav.FillRectangle(backgroundBrush, new Rectangle(0,0, control.Width, control.Height));
                }
                else  
                {
                    grBitmapCav.DrawImage(BackgroundImg,
                        new RectangleF(0,0, control.Width, control.Height), 
                        new Rectangle(0, 0, BackgroundImg.Width, BackgroundImg.Height), GraphicsUnit.Pixel);
                }
            }

            if ((globalSysVar.IsPageMiniContentShow) && (globalSysVar.TextDrawBKColor != Color.Black))
            {
                grBitmapCav.DrawImage(ImgShape,
                    new RectangleF(0, control.Height - 10, control.Width, 10),
                    new RectangleF(0, ImgShape.Height - 10, ImgShape.Width, 10),
                    GraphicsUnit.Pixel);
                grBitmapCav.DrawImage(ImgShape,
                    new RectangleF(control.Width - 10, 0, 10, control.Height),
                    new RectangleF(ImgShape.Width - 10, 0, 10, ImgShape.Height),
                    GraphicsUnit.Pixel);
            }
            if (control == globalSysVar.panelBookRight)
            {
                ControlGr = PanelRightGr;
            }
            else
            {
                ControlGr = PanelLeftGr;
            }
            // Before the two-page mode's graphics are made, the right panel has none to draw on.
            if (ControlGr == null)
            {
                return;
            }

            ControlGr.DrawImage(BitmapCav, 0, 0);
            
        }

        #region 私有函数

        /// <summary>
        /// Linear search of ArrEndPunction. It returns true on the first match and false for an
        /// empty array.
        /// </summary>
        private static bool FindCharRight(char ch)
        {
            bool ret = false;
            for (int i = 0; i < globalSysVar.ArrEndPunction.Length; i++)
            {
                if (globalSysVar.ArrEndPunction[i] == ch)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same search over ArrTopPunction. The head-character rule rejects characters found by
        /// either function.
        /// </summary>
        private static bool FindCharLeft(char ch)
        {
            bool ret = false;
            for (int i = 0; i < globalSysVar.ArrTopPunction.Length; i++)
            {
                if (globalSysVar.ArrTopPunction[i] == ch)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }


        /// <summary>
        /// True for codes 33 to 122. This covers letters, digits and ASCII punctuation up to 'z',
        /// but not space, control characters, '{' or any wide character.
        /// </summary>
        public static bool isAlph(char c)
        {
            if ((c > ' ') && (c <= 'z'))
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Line buffers. The page loop copies at most Length − 5 characters into OneLineChar, which
        /// leaves zeros after the text.
        /// </summary>
        static char[] OneLineChar = new char[globalSysVar.LineCharMaxCnt + 50];
        static char[] OneLineCharEn = new char[globalSysVar.LineCharMaxCnt + 150];
        /// <summary>
        /// The head-character font starts as FontSize + 3 italic. SetFontAndBrush replaces it with
        /// 1.25 × FontSize, bold and italic.
        /// </summary>
        public static Font font_HeadSpecial = new Font(globalSysVar.FontName, globalSysVar.FontSize + 3, FontStyle.Italic, GraphicsUnit.Pixel);
        public static SolidBrush HeadLineBrush = new SolidBrush(Color.Red);
        public static Font font_TitleOrParagraph = new Font(globalSysVar.FontName, globalSysVar.FontSize + 5, FontStyle.Bold, GraphicsUnit.Pixel);
        /// <summary>
        /// Replaced with the current line's text on every row of a draw.
        /// </summary>
        public static string DisplayString = new string(' ', 360);
        public static float HeadCharDiff = 0;

        /// <summary>
        /// Canvas size until a panel size is read or passed to SetSize. Either value under 10 stops
        /// the canvas from being rebuilt.
        /// </summary>
        public static int bwidth = 800;
        public static int bheight = 600;
        

        /// <summary>
        /// Fallback background used when no picture file is set or the file fails to load. It is
        /// always tiled.
        /// </summary>
        public static Bitmap DefaultBitmap = Resources.RedBlock;

        /// <summary>
        /// Watermark font and a brush with alpha 40 of 255, so the progress and file-name lines
        /// show faintly over the page.
        /// </summary>
        public static Font FontWaterMark = new Font("宋体", 22, FontStyle.Bold, GraphicsUnit.Pixel);
        public static SolidBrush SbFontWaterMark = new SolidBrush(Color.FromArgb(40, 90, 40, 210));

    }
}
