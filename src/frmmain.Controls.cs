/*
 * Turns keyboard, mouse, drag-and-drop, paint and menu events of the reader window into changes on
 * the shared globalSysVar and globalDrawVar state, each followed by a redraw. Navigation works out
 * a target line number, usually from the line holding PageFirstCharAbsolutePos, sets
 * IsPageToUppePlace and IsNeedOrCanAnimation, passes the target to myTextReadAndCheck.showBylines
 * and then calls showStatusBar. Style commands update globalSysVar, rebuild fonts or brushes in
 * globalDrawVar and call ShowAfterParaChanged: MustReRead when line breaks may change, NoReRead
 * when only colours change. Mouse handlers share mousePoint: a left-button press records it, and a
 * later move drags the window by the offset. In two-screen mode the two panel Paint handlers draw
 * the left page and the page PageRowNum lines after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace eBookReader
{
    public partial class frmmain
    {
        

        /// <summary>
        /// Hides the middle line first and turns off page-turn animation for the redraw. Only in
        /// two-screen mode does it centre the splitter and re-lay out. Example: a 1002-pixel-wide
        /// container with a 2-pixel splitter gets SplitterDistance (1002 - 2) / 2 = 500, giving two
        /// equal pages.
        /// </summary>
        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            Set_middle_line(false);
            // A minimized window is not re-laid out, and the middle line stays hidden until a
            // later resize.
            if (this.WindowState == FormWindowState.Minimized) return;
            globalSysVar.IsNeedOrCanAnimation = false;
            if (globalSysVar.IsTwoScreenMode == false) return;
            // The guard stops SplitterDistance from being set to zero or a negative value when the
            // container is no wider than the splitter.
            if (this.splitContainer1.Width - this.splitContainer1.SplitterWidth > 0)
                this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - this.splitContainer1.SplitterWidth) / 2;

            // Panel1 is measured after the splitter moves, so bwidth and bheight are the new
            // half-page size when SetSize reads them.
            globalDrawVar.bwidth = this.splitContainer1.Panel1.Width;
            globalDrawVar.bheight = this.splitContainer1.Panel1.Height;
            globalDrawVar.SetSize();
            // MustReRead re-splits the text into lines, because line breaks depend on the page
            // width that just changed.
            ShowAfterParaChanged(myShowMode.MustReRead);
            if (globalSysVar.IsTwoScreenMode) Set_middle_line(true);
            splitContainer1.BringToFront();
            Set_middle_line(true);
        }

        //paneRead的前按键判断
        private void panelReadArea_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The key code is forwarded unchanged. Panel1 and Panel2 route their keys the same
            // way, so the shortcuts work whichever control has focus.
            FastKey(e.KeyValue);
        }

        //快捷键的处理
        private void FastKey(int keyvalue)
        {
            int tempp;
            if (keyvalue == (int)Keys.PageUp || keyvalue == (int)Keys.Left)
            {
                if (globalSysVar.IsTwoScreenMode)
                {
                    // In two-screen mode the current line comes from the first character's
                    // absolute position. The single-screen branch uses NowBeginPos instead.
                    tempp = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos) - globalSysVar.PageRowNum * 2;
                }else
                {
                    tempp = globalSysVar.NowBeginPos - globalSysVar.PageRowNum;
                }
                // Both flags are set before showBylines runs, so the redraw sees the backward
                // direction and the request to animate.
                globalSysVar.IsPageToUppePlace = true;
                globalSysVar.IsNeedOrCanAnimation = true;
                myTextReadAndCheck.showBylines(tempp, myDrawMode.LineMode);
                showStatusBar();
            }
            if (keyvalue == (int)Keys.Right || keyvalue == (int)Keys.PageDown || keyvalue == (int)Keys.Space)
            {
                globalSysVar.IsPageToUppePlace = false;
                globalSysVar.IsNeedOrCanAnimation = true;
                if (globalSysVar.IsTwoScreenMode)
                {
                    tempp = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos) + globalSysVar.PageRowNum * 2;
                }else
                {
                    tempp = globalSysVar.NowBeginPos + globalSysVar.PageRowNum;
                }
                myTextReadAndCheck.showBylines(tempp, myDrawMode.LineMode);
                showStatusBar();
            }
            if (keyvalue == (int)Keys.Down)
            {
                BookScrollToNextLine();
            }
            if (keyvalue == (int)Keys.Up)
            {
                BookScrollToPreLine();
            }
            if (keyvalue == (int)Keys.Home)
            {
                globalSysVar.IsPageToUppePlace = true;
                globalSysVar.IsNeedOrCanAnimation = true;
                // Home passes position 0 in AbsolutPositionMode, which is the first character of
                // the text rather than a line number.
                myTextReadAndCheck.showBylines(0, myDrawMode.AbsolutPositionMode);
                showStatusBar();
            }
            if (keyvalue == (int)Keys.End)
            {
                globalSysVar.IsPageToUppePlace = false;
                globalSysVar.IsNeedOrCanAnimation = true;
                // End aims for the last full page. Example: 500 lines and 20 rows per page give a
                // start line of 480.
                myTextReadAndCheck.showBylines(globalSysVar.ListFileLines.Count - globalSysVar.PageRowNum, myDrawMode.LineMode);
                showStatusBar();
            }
            if (keyvalue == (int)Keys.Escape)
            {
                // Escape leaves full screen, when the exit button shows it is active, and
                // separately leaves mini-content mode. The two checks are independent, so one
                // press can do both.
                if (cmdExitFullScreen.Visible)
                {
                    ShowFullScreenOrExit(2);
                }
                if (globalSysVar.IsPageMiniContentShow)
                {
                    PageMiniContentShow();
                }
            }
        }

        //分割面板1的前按键判断
        private void splitContainer1_Panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            FastKey(e.KeyValue);
        }

        //菜单的转到指定章节
        private void 转到指定章节ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormParagaph();
        }

        //电子书阅读器的查找菜单实现
        private void 查找ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed right after it closes. Only an OK result,
            // reported through IsReturnKeyOk, moves the view.
            FrmFindDialog f = new FrmFindDialog();
            f.ShowDialog();
            f.Dispose();
            if (globalSysVar.IsReturnKeyOk == false) return;
            int p = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos);
            if (p > 0) p--;
            myTextReadAndCheck.showBylines(p, myDrawMode.LineMode);
        }

        //菜单的复制本页
        private void 复制本页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the characters from the page's first character up to the start of line
            // NowEndPos. Example: bpos 1000 and epos 2500 copy 1500 characters.
            int bpos = globalSysVar.PageFirstCharAbsolutePos;
            int epos = TextFileRead.GetAbsoluPosByLineNumber(globalSysVar.NowEndPos);
            int copyto;
            // When the end position lies past eFileContent, the count is measured from eFileLength
            // instead.
            if (epos > globalSysVar.eFileContent.Length - 1)
            {
                copyto = (int)globalSysVar.eFileLength - bpos - 1;
            }else
            {
                copyto = epos - bpos;
            }
            // A count below 1 returns before allocating, and the clipboard keeps its previous
            // contents.
            if (copyto < 1)
            {
                return;
            }
            char[] temps16 = new char[copyto];
            Array.Copy(globalSysVar.eFileContent, bpos, temps16, 0, copyto);
            Clipboard.SetDataObject(new string(temps16));
        }

        //向下滚动一行
        private void BookScrollToNextLine()
        {
            // Scrolls forward without animation. In paragraph mode it walks forward from the line
            // after the top line, stopping at the first line whose ret is 1, after PageRowNum - 1
            // steps, or near the end of ListFileLines. Otherwise it steps AutoScrollLines lines.
            globalSysVar.IsPageToUppePlace = false;
            globalSysVar.IsNeedOrCanAnimation = false;
            int tempp = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos);
            if (globalSysVar.IsAutoScrollByParagraph)
            {
                int i = tempp + 1;
                for (int m = 1; i < globalSysVar.ListFileLines.Count - 1 && m < globalSysVar.PageRowNum; m++, i++)
                {
                    if (globalSysVar.ListFileLines[i].ret == 1) break;
                }
                tempp = i;
            }else
            {
                tempp += globalSysVar.AutoScrollLines;
            }
            // The target line number is capped at eFileLength.
            if (tempp > (int)globalSysVar.eFileLength - 1)
            {
                tempp = (int)globalSysVar.eFileLength;
            }
            myTextReadAndCheck.showBylines(tempp, myDrawMode.LineMode);
            showStatusBar();
        }

        //向上滚动一行
        private void BookScrollToPreLine()
        {
            // Mirrors the forward scroll. It walks backward from the line above the top line, at
            // most PageRowNum - 1 lines, and stops at a line whose ret is 1.
            globalSysVar.IsPageToUppePlace = true;
            globalSysVar.IsNeedOrCanAnimation = false;
            int tempp = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos);
            if (globalSysVar.IsAutoScrollByParagraph)
            {
                int i = tempp - 1;
                for (int m = 1; i >= 0 && m < globalSysVar.PageRowNum; m++, i--)
                {
                    if (globalSysVar.ListFileLines[i].ret == 1) break;
                }
                tempp = i;
            }else
            {
                tempp -= globalSysVar.AutoScrollLines;
            }
            if (tempp < 0) tempp = 0;
            myTextReadAndCheck.showBylines(tempp, myDrawMode.LineMode);
            showStatusBar();
        }

        //菜单的下一页
        private void 下一页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsPageToUppePlace = false;
            globalSysVar.IsNeedOrCanAnimation = true;
            int tempp = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos);
            tempp += globalSysVar.PageRowNum;
            if (globalSysVar.IsTwoScreenMode)
            {
                tempp += globalSysVar.PageRowNum;
            }
            // The target is capped at eFileLength - 1.
            if (tempp > (int)globalSysVar.eFileLength - 1)
            {
                tempp = (int)globalSysVar.eFileLength-1;
            }
            myTextReadAndCheck.showBylines(tempp, myDrawMode.LineMode);
            showStatusBar();
        }

        //菜单的上一页
        private void 上一页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moves backward the same way as the next-page command, with a floor of 0 so that it
            // never asks for a negative line.
            globalSysVar.IsPageToUppePlace = true;
            globalSysVar.IsNeedOrCanAnimation = true;
            int tempp = TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos);
            tempp -= globalSysVar.PageRowNum;
            if (globalSysVar.IsTwoScreenMode)
            {
                tempp -= globalSysVar.PageRowNum;
            }
            if (tempp < 0)
            {
                tempp = 0;
            }
            myTextReadAndCheck.showBylines(tempp, myDrawMode.LineMode);
            showStatusBar();
        }

        //菜单的粗体字
        private void 粗体字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the bold flag and ORs FontBold with FontItalic into FontStyle, then rebuilds
            // the pixel-sized fonts and lays the text out again.
            globalSysVar.IsFontBold = !globalSysVar.IsFontBold;
            globalSysVar.IsNeedOrCanAnimation = false;
            if (globalSysVar.IsFontBold)
            {
                globalSysVar.FontBold = FontStyle.Bold;
            }
            else
            {
                globalSysVar.FontBold = FontStyle.Regular;
            }
            if (globalSysVar.IsFontBold)
            {
                粗体字ToolStripMenuItem.Checked = false;
            }
            else
            {
                粗体字ToolStripMenuItem.Checked = true;
            }
            // The second bold menu item shows IsFontBold directly.
            粗体字ToolStripMenuItem1.Checked = globalSysVar.IsFontBold;
            globalSysVar.FontStyle = globalSysVar.FontItalic | globalSysVar.FontBold;
            globalDrawVar.TextDrawFont = new System.Drawing.Font(globalSysVar.FontName, globalSysVar.FontSize, globalSysVar.FontStyle, GraphicsUnit.Pixel);
            // The heading font is 1.2 times the size, cast to int, and always italic plus the
            // current bold. Example: size 20 gives 24.
            globalDrawVar.font_HeadSpecial = new System.Drawing.Font(globalSysVar.FontName, (int)(globalSysVar.FontSize * 1.2f), globalSysVar.FontBold | FontStyle.Italic, GraphicsUnit.Pixel);
            // MustReRead is needed because bold glyphs are wider and change where lines break.
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        //菜单的斜体字体
        private void 斜体字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works like the bold toggle. font_HeadSpecial is not rebuilt here because it is
            // italic in either state.
            globalSysVar.IsFontItalic = !globalSysVar.IsFontItalic;
            globalSysVar.IsNeedOrCanAnimation = false;
            if (globalSysVar.IsFontItalic)
            {
                globalSysVar.FontItalic = FontStyle.Italic;
            }
            else
            {
                globalSysVar.FontItalic = FontStyle.Regular;
            }
            if (globalSysVar.IsFontItalic)
            {
                斜体字ToolStripMenuItem.Checked = false;
            }
            else
            {
                斜体字ToolStripMenuItem.Checked = true;
            }
            斜体字ToolStripMenuItem1.Checked = globalSysVar.IsFontItalic;
            globalSysVar.FontStyle = globalSysVar.FontBold | globalSysVar.FontItalic;
            globalDrawVar.TextDrawFont = new System.Drawing.Font(globalSysVar.FontName, globalSysVar.FontSize, globalSysVar.FontStyle, GraphicsUnit.Pixel);
            
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        //菜单的两屏显示
        private void 分屏显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two-screen check mark is read after ChangeShowTwoScreen, so it reflects the new
            // mode. TopMost is cleared, and the middle line is redrawn for the new layout.
            globalSysVar.IsNeedOrCanAnimation = false;
            ChangeShowTwoScreen();
            分屏显示ToolStripMenuItem.Checked = globalSysVar.IsTwoScreenMode;
            TopMost = false;
            Set_middle_line(true);
        }

        //显示菜单时时的判断
        private void contextMenuMain_Opened(object sender, EventArgs e)
        {
            // Runs each time the context menu opens, so that toggles made from the toolbar, the
            // keys or the other menus show correctly. The bold and italic marks come from the
            // FontBold and FontItalic values rather than the Is flags.
            自动判断错误的换行ToolStripMenuItem.Checked = globalSysVar.IsAutoConnectParagraph;
            分屏显示ToolStripMenuItem.Checked = globalSysVar.IsTwoScreenMode;
            if (globalSysVar.FontItalic == FontStyle.Regular)
            {
                斜体字ToolStripMenuItem.Checked = false;
            }
            else
            {
                斜体字ToolStripMenuItem.Checked = true;
            }
            if (globalSysVar.FontBold == FontStyle.Regular)
            {
                粗体字ToolStripMenuItem.Checked = false;
            }
            else
            {
                粗体字ToolStripMenuItem.Checked = true;
            }
            允许鼠标翻页ToolStripMenuItem.Checked = globalSysVar.IsCanMouseControl;
            动画效果ToolStripMenuItem.Checked = globalSysVar.IsAnimationEffect;
            简洁显示ToolStripMenuItem.Checked = globalSysVar.IsPageMiniContentShow;
            
            // The colour item is usable only when IsOsVersion7 is set.
            toolStripMenuItem_color.Enabled = globalSysVar.IsOsVersion7;

            if (globalSysVar.IsPageMiniContentShow)
            {
                // In mini-content mode the exit item's caption changes, matching its click
                // handler, which leaves that mode instead of closing.
                退出电子书阅读器ToolStripMenuItem.Text = "退出简洁显示模式";
            }
            else
            {
                退出电子书阅读器ToolStripMenuItem.Text = "退出电子书阅读器";
            }

            if (globalSysVar.IsShowBKPicture == false)
            {
                // The caption follows IsShowBKPicture and names the action the next click will
                // take.
                默认背景图片ToolStripMenuItem.Text = "默认背景图片";
            }
            else
            {
                默认背景图片ToolStripMenuItem.Text = "取消背景图片";
            }
            隐藏顶部面板ToolStripMenuItem.Checked = toolStripMain.Visible;
            隐藏底部面板ToolStripMenuItem.Checked = globalSysVar.IsShowBottomBar;
            段间保留空行ToolStripMenuItem.Checked = globalSysVar.IsParagraphBlank;
            允许鼠标拖动ToolStripMenuItem.Checked = globalSysVar.IsCanMouseMoveWindow;
            阴影字ToolStripMenuItem.Checked = globalSysVar.IsShowFontShadow;
            自动滚屏ToolStripMenuItem.Checked = globalSysVar.IsCanAutoScroll;
            全屏显示ToolStripMenuItem.Checked = cmdExitFullScreen.Visible;
            toolStripMenuItem_cc.Checked = globalSysVar.IsSnowChangedColor;
            Menu_HeadChar.Checked = globalSysVar.IsHeadCharLager;
        }

        /// <summary>
        /// The file is opened from the FileOk event, not from ShowDialog's result. A blank or
        /// missing path returns without touching eFileName, and the dialog still closes because
        /// Cancel is never set.
        /// </summary>
        private void openFileDialog_singleFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string tempstr;
            tempstr = openFileDialog_singleFile.FileName.Trim();
            if (tempstr == "") return;
            if (File.Exists(tempstr) == false) return;
            globalSysVar.eFileName = tempstr;
            ReReadAndShowFile();
        }

        //点击打开文件菜单
        private void 打开文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // History is saved while eFileName still names the current book, before the dialog can
            // replace it.
            globalSysVar.IsNeedOrCanAnimation = false;
            globalSysVar.SettingsClass.SaveFileHistory();

            // Clearing FileName keeps the dialog from offering the previous name.
            openFileDialog_singleFile.FileName = "";
            openFileDialog_singleFile.Filter = "文本文件(*.txt)|*.txt|ini文件(*.ini)|*.ini";
            openFileDialog_singleFile.FilterIndex = 1;
            openFileDialog_singleFile.ShowDialog();
        }

        /// <summary>
        /// With mouse control off, the cursor is a hand and a left drag moves the window only in
        /// mini-content mode. With it on, the top third shows PanNorth and does nothing else.
        /// </summary>
        private void splitContainer1_Panel1_MouseMove(object sender, MouseEventArgs e)//最左面的读书区域
        {
            if(globalSysVar.IsCanMouseControl==false)
                this.splitContainer1.Panel1.Cursor = Cursors.Hand;
            if (globalSysVar.IsCanMouseControl == false)
            {
                this.panelReadArea.Cursor = Cursors.Hand;
                if ((e.Button == MouseButtons.Left) && globalSysVar.IsPageMiniContentShow)
                {
                    // Dragging adds the cursor offset from the press point. Example: a press at y
                    // 50 and a move to y 58 move the window 8 pixels down. The form moves with the
                    // cursor, so the offset stays relative to the press point.
                    this.Top = this.Top + e.Y - mousePoint.Y;
                    this.Left = this.Left + e.X - mousePoint.X;
                }
                return;
            }
            if (e.Y < splitContainer1.Panel1.Height / 3)
            {
                this.splitContainer1.Panel1.Cursor = Cursors.PanNorth;
                return;
            }else
            {
                this.splitContainer1.Panel1.Cursor = Cursors.Hand;
                // A drag in the lower two thirds also needs IsCanMouseMoveWindow and mini-content
                // mode.
                if ((e.Button == MouseButtons.Left) && globalSysVar.IsCanMouseMoveWindow && globalSysVar.IsPageMiniContentShow)
                {
                    this.Top = this.Top + e.Y - mousePoint.Y;
                    this.Left = this.Left + e.X - mousePoint.X;
                }
            }
        }

        /// <summary>
        /// With mouse control off, a left drag on the right page moves the window even outside
        /// mini-content mode, unlike the left page.
        /// </summary>
        private void splitContainer1_Panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (globalSysVar.IsCanMouseControl == false)
            {
                this.panelReadArea.Cursor = Cursors.Hand;
                if (e.Button == MouseButtons.Left)
                {
                    this.Top = this.Top + e.Y - mousePoint.Y;
                    this.Left = this.Left + e.X - mousePoint.X;
                }
                return;
            }
            if (globalSysVar.IsCanMouseControl == false)
                this.splitContainer1.Panel2.Cursor = Cursors.Hand;
            // The bottom third shows PanSouth. Example: a height of 600 gives (600 / 3) * 2 = 400,
            // so y must exceed 400.
            if (e.Y > ((this.splitContainer1.Panel2.Height / 3) * 2))
            {
                this.splitContainer1.Panel2.Cursor = Cursors.PanSouth;
                return;
            }else
            {
                this.splitContainer1.Panel2.Cursor = Cursors.Hand;
                if ((e.Button == MouseButtons.Left) && globalSysVar.IsCanMouseMoveWindow && globalSysVar.IsPageMiniContentShow)
                {
                    this.Top = this.Top + e.Y - mousePoint.Y;
                    this.Left = this.Left + e.X - mousePoint.X;
                }
            }
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
            // Painting is skipped while the form or the container is hidden, while the window is
            // minimized, and in single-screen mode.
            if (globalSysVar.myFrmMain.Visible == false) return;
            if (splitContainer1.Visible == false) return;
            if (this.WindowState == FormWindowState.Minimized) return;
            if (globalSysVar.IsTwoScreenMode == false) return;//只读一屏
            // The left page is drawn from the absolute character position, so it starts exactly at
            // the page's first character.
            globalDrawVar.showBylineOneScreen(globalSysVar.panelBookLeft, globalSysVar.PageFirstCharAbsolutePos, myDrawMode.AbsolutPositionMode);
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            if (globalSysVar.myFrmMain.Visible == false) return;
            if (splitContainer1.Visible == false) return;
            if (this.WindowState == FormWindowState.Minimized) return;
            if (globalSysVar.IsTwoScreenMode == false) return;//只读一屏
            int tempp = (TextFileRead.GetLineNumByAbsoluPos(globalSysVar.PageFirstCharAbsolutePos));
            globalDrawVar.showBylineOneScreen(globalSysVar.panelBookRight, tempp + globalSysVar.PageRowNum, myDrawMode.LineMode);
            // Focus goes back to Panel1 after painting, so its PreviewKeyDown receives the next
            // key.
            splitContainer1.Panel1.Focus();
            showStatusBar();
        }

        //右侧按键判断
        private void splitContainer1_Panel2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            FastKey(e.KeyValue);
        }

        private void 自动隐藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the flag and changes nothing on screen.
            globalSysVar.IsAutoHideSettings = !globalSysVar.IsAutoHideSettings;
        }

        private void contextMenuStripSub_Opened(object sender, EventArgs e)
        {
            // The caption is set from IniFile.CheckRightMenu on every opening, so it matches the
            // current registration state and offers the opposite action.
            if (IniFile.CheckRightMenu())
            {
                加入右键菜单ToolStripMenuItem.Text = "取消右键菜单";
            }
            else
            {
                加入右键菜单ToolStripMenuItem.Text = "加入右键菜单";
            }
        }

        private void 夜间模式ToolStripMenuItem_Click(object sender, EventArgs e)//夜间模式
        {
            // Night mode uses fixed black and gray, turns off IsSnowChangedColor and the
            // background picture, and rebuilds the brushes before repainting. NoReRead is enough
            // because the layout does not change.
            globalSysVar.IsNeedOrCanAnimation = false;
            globalSysVar.IsSnowChangedColor = false;
            globalSysVar.TextDrawBKColor = Color.Black;
            globalSysVar.TextDrawColor = Color.Gray;
            statusStripLast.BackColor = Color.Black;
            panelProgressBar.BackColor = Color.Black;
            globalSysVar.IsShowBKPicture = false;
            globalDrawVar.SetFontAndBrush();
            SetAllBackColor();
            ShowAfterParaChanged(myShowMode.NoReRead);
            Set_middle_line(false);
        }

        private void 默认模式ToolStripMenuItem_Click(object sender, EventArgs e)//默认模式
        {
            // Resets the text, background and shadow colours. The status strip and progress bar
            // take TextPanelButtonColor. Unlike night mode, the background-picture flag is left
            // unchanged.
            globalSysVar.IsNeedOrCanAnimation = false;
            globalSysVar.TextDrawBKColor = Color.WhiteSmoke;
            globalSysVar.TextDrawColor = Color.FromArgb(0, 64, 64);
            globalSysVar.TextShadowColor = Color.FromArgb(185, 185, 185);
            statusStripLast.BackColor = globalSysVar.TextPanelButtonColor;
            panelProgressBar.BackColor = globalSysVar.TextPanelButtonColor;
            SetAllBackColor();
            globalDrawVar.SetFontAndBrush();
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        private void 隐藏本面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only turns off animation.
            globalSysVar.IsNeedOrCanAnimation = false;
           
        }

        internal void cmdMouseControl_Click(object sender, EventArgs e)
        {
            // Shares its flag with the menu toggle below, so the toolbar button and the menu item
            // change the same setting.
            globalSysVar.IsCanMouseControl = !globalSysVar.IsCanMouseControl;
        }

        private void 允许鼠标翻页ToolStripMenuItem_Click(object sender, EventArgs e)//菜单上的实现
        {
            globalSysVar.IsCanMouseControl = !globalSysVar.IsCanMouseControl;
        }

        private void 动画效果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsAnimationEffect = !globalSysVar.IsAnimationEffect;
        }

        private void contextMenuMain_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
        }

        internal void cmdPageMiniContent_Click(object sender, EventArgs e)
        {
            PageMiniContentShow();
        }

        /// <summary>
        /// Toggles mini-content mode. Entering it removes the border, the menus, the bottom panel
        /// and the taskbar entry while the form is hidden, and keeps the window at least 100 pixels
        /// from the top-left corner and at least 100 pixels in size. Leaving it restores the chrome
        /// from the saved settings. Both paths finish by re-measuring and re-reading.
        /// </summary>
        private void PageMiniContentShow()
        {
            globalSysVar.IsPageMiniContentShow = !globalSysVar.IsPageMiniContentShow;
            if (globalSysVar.IsPageMiniContentShow)
            {
                this.Visible = false;
                this.SuspendLayout();
                this.ControlBox = false;
                this.BackColor = globalSysVar.TextDrawBKColor;
                panelBottom.Visible = false;
                panelBottom.Visible = false;
                toolStripMain.Visible = false;
                this.FormBorderStyle = FormBorderStyle.None;
                this.menuStrip1.Visible = false;
                this.splitContainer1.SplitterWidth = 2;
                this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - this.splitContainer1.SplitterWidth) / 2;
                this.ShowInTaskbar = false;
                // Example: Top 20 becomes 100, so the borderless window is not placed off-screen
                // at the top-left.
                if (this.Top < 100)
                {
                    this.Top = 100;
                }
                if (this.Left < 100)
                {
                    this.Left = 100;
                }
                if (this.Height < 100)
                {
                    this.Height = 100;
                }
                if (this.Width < 100)
                {
                    this.Width = 100;
                }
                this.ResumeLayout();
                this.Visible = true;
                // Window dragging is switched on when entering, because the borderless window has
                // no title bar. Leaving the mode does not switch it back off.
                globalSysVar.IsCanMouseMoveWindow = true;
            }else
            {
                this.SuspendLayout();
                this.Visible = false;
                this.ControlBox = true;
                panelBottom.Visible = globalSysVar.IsShowBottomBar;
                cmdExitFullScreen.Visible = false;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.menuStrip1.Visible = globalSysVar.IsShowMainMenu;
                // When the main menu shows and IsShowMenuAndTrips is false, the toolbar is hidden
                // and its setting cleared, so that only one of the two bars appears.
                if (this.menuStrip1.Visible)
                {
                    if (globalSysVar.IsShowMenuAndTrips == false)
                    {
                        this.toolStripMain.Visible = false;
                        globalSysVar.IsShowToolStripMain = false;
                    }else
                    {
                        toolStripMain.Visible = globalSysVar.IsShowToolStripMain;
                    }
                }
                else
                {
                    toolStripMain.Visible = globalSysVar.IsShowToolStripMain;
                }
                this.splitContainer1.SplitterWidth = 2;
                this.splitContainer1.SplitterDistance = (this.splitContainer1.Width - this.splitContainer1.SplitterWidth) / 2;
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.ResumeLayout();
            }
            // SetSize and SetControlGr run after the visibility changes, so the drawing surfaces
            // match the new client area before MustReRead re-lays out the text.
            globalDrawVar.SetSize();
            globalDrawVar.SetControlGr();
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        private void 简洁显示ToolStripMenuItem_Click(object sender, EventArgs e)//菜单的实现
        {
            // Panels are positioned before the mode toggles, and TopMost is cleared afterwards.
            setPanelPosition();
            PageMiniContentShow();
            this.TopMost = false;
        }

        private void panelReadArea_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the press point used by the drag code. Presses with other buttons leave the
            // old point in place.
            if (e.Button == MouseButtons.Left)
            {
                mousePoint.X = e.X;
                mousePoint.Y = e.Y;
            }
        }

        private void splitContainer1_MouseDown(object sender, MouseEventArgs e)
        {
            SetOldMousePos(e);
        }

        private void splitContainer1_MouseMove(object sender, MouseEventArgs e)
        {
            // Refreshing mousePoint on every left-button move over the container keeps the stored
            // point current while the cursor is over the splitter.
            SetOldMousePos(e);
        }

        private void splitContainer1_Panel1_MouseDown(object sender, MouseEventArgs e)
        {
            SetOldMousePos(e);
        }

        /// <summary>
        /// Shared by the container and panel MouseDown handlers, so they all feed the same
        /// mousePoint.
        /// </summary>
        private void SetOldMousePos(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mousePoint.X = e.X;
                mousePoint.Y = e.Y;
            }
        }

        private void splitContainer1_Panel2_MouseDown(object sender, MouseEventArgs e)
        {
            SetOldMousePos(e);
        }

        private void panelReadArea_DragDrop(object sender, DragEventArgs e)
        {
            // Acts only when DragEnter accepted the file. eFileName was already set there, so
            // ReReadAndShowFile opens the dropped file.
            if (globalSysVar.IsDragRightFile == true)
            {
                globalSysVar.SettingsClass.SaveFileHistory();
                this.ReReadAndShowFile();
            }
        }

        private void panelReadArea_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped path is checked. It is trimmed and lowercased, then accepted
            // when it ends in txt and exists. The Link effect is set for any file drop, even one
            // that is rejected.
            globalSysVar.IsDragRightFile = false;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
                string temps1 = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                temps1 = temps1.Trim().ToLower();
                if ((temps1.Substring(temps1.Length - 3) == "txt")&&(File.Exists(temps1)==true))
                {
                    globalSysVar.eFileName = temps1;
                    globalSysVar.IsDragRightFile = true;
                }
            }
        }

        private void 默认背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning the picture on clears BKPicFileName before SetBackgroundImg runs. NoReRead
            // is enough because only the background changes.
            globalSysVar.IsShowBKPicture=!globalSysVar.IsShowBKPicture;
            if (globalSysVar.IsShowBKPicture == true)
            {
                globalSysVar.BKPicFileName = "";
            }
            globalDrawVar.SetBackgroundImg();
            SetAllBackColor();
            ShowAfterParaChanged(myShowMode.NoReRead);
        }

        //主菜单的直接关闭
        private void 退出电子书阅读器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In mini-content mode this leaves that mode and keeps the window open. Otherwise it
            // closes the form.
            if (globalSysVar.IsPageMiniContentShow == true)
            {
                PageMiniContentShow();
                return;
            }
            this.Close();
        }

        private void 加入右键菜单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the context-menu registration. When adding it, the running executable is
            // registered for .txt.
            if (IniFile.CheckRightMenu() == true)
            {
                IniFile.DeleteRightMenu();
            }else
            {
                IniFile.SetRightMenu(Application.ExecutablePath, ".txt");
            }
        }

        private void 设为打开默认程序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IniFile.SetAsDefaultOpen();
        }

        private void 下一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BookScrollToNextLine();
        }

        private void 上一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BookScrollToPreLine();
        }

        private void WhenMouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel is ignored unless mouse control is on. A positive delta scrolls back, and
            // a zero or negative delta scrolls forward.
            if (globalSysVar.IsCanMouseControl == false) return;
            if (e.Delta > 0)
            {
                BookScrollToPreLine();
            }else
            {
                BookScrollToNextLine();
            }
        }

        //保存为最爱方案
        private void 保存为最爱方案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves only after the user confirms with OK.
            DialogResult mr = MessageBox.Show("确定保存为最爱方案吗?", "提示", MessageBoxButtons.OKCancel);
            if (mr == DialogResult.OK)
            {
                globalSysVar.SettingsClass.SaveFavoriteSettings();
            }
        }

        private void 载入最爱方案ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the settings are restored, fonts, background and colours are rebuilt from
            // them. MustReRead runs because the font may have changed.
            globalSysVar.SettingsClass.restoreFavoriteSettings();
            globalDrawVar.SetFontAndBrush();
            globalDrawVar.SetBackgroundImg();
            SetAllBackColor();
            statusStripLast.BackColor = globalSysVar.TextPanelButtonColor;
            panelProgressBar.BackColor = globalSysVar.TextPanelButtonColor;
            ShowAfterParaChanged(myShowMode.MustReRead);
        }

        //主菜单
        private void 隐藏底部面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored in mini-content mode, where the bottom panel is always hidden. Otherwise the
            // toggle is followed by repositioning the panels.
            if (globalSysVar.IsPageMiniContentShow) return;
            globalSysVar.IsShowBottomBar = !globalSysVar.IsShowBottomBar;
            panelBottom.Visible = globalSysVar.IsShowBottomBar;
            setPanelPosition();
        }

        private void 从右到左放置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.IsRightToLeftTopBar = !globalSysVar.IsRightToLeftTopBar;
            SetTopBarRightOrLeft();
        }

        //由变量设置顶部工具栏的放置方向
        private void SetTopBarRightOrLeft()
        {

            // Applies the stored direction to the toolbar and does not change the flag.
            if (globalSysVar.IsRightToLeftTopBar)
            {
                this.toolStripMain.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.toolStripMain.RightToLeft = RightToLeft.No;
            }

        }

        //菜单打开的状态
        private void contextMenuTop_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Syncs the marks and the context-menu caption from the current state each time this
            // menu opens.
            this.从右到左放置ToolStripMenuItem.Checked = globalSysVar.IsRightToLeftTopBar;
            this.显示隐藏文字ToolStripMenuItem.Checked = globalSysVar.IsShowTopCmdText;
            if (IniFile.CheckRightMenu())
            {
                加入右键菜单ToolStripMenuItem.Text = "取消右键菜单";
            }else
            {
                加入右键菜单ToolStripMenuItem.Text = "加入右键菜单";
            }
        }

        private void panelFunction_VisibleChanged(object sender, EventArgs e)
        {
            // Any change in the panel's visibility triggers a new panel layout.
            setPanelPosition();
        }

        private void 隐藏顶部面板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored in mini-content mode. Showing the toolbar hides the main menu when
            // IsShowMenuAndTrips is false, and hiding the toolbar does not bring the menu back.
            if (globalSysVar.IsPageMiniContentShow) return;
            toolStripMain.Visible = !toolStripMain.Visible;
            if (toolStripMain.Visible)
            {
                if (globalSysVar.IsShowMenuAndTrips == false)
                {
                    this.menuStrip1.Visible = false;
                    globalSysVar.IsShowMainMenu = false;
                }
            }
        }

        private void 显示书籍列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar button's handler and passes null for its EventArgs.
            toolStripButton5_Click(sender, null);
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Delegates to the label's click handler, then re-lays out the panels.
            toolStripLabel11_Click(sender, e);
            setPanelPosition();
        }

        private void 段间保留空行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The blank-line setting changes the line list, so the file is re-read. The view then
            // returns to PageFirstCharAbsolutePos in absolute mode, keeping the reading place.
            globalSysVar.IsParagraphBlank = !globalSysVar.IsParagraphBlank;
            this.段间保留空行ToolStripMenuItem1.Checked = globalSysVar.IsParagraphBlank;
            ReReadAndShowFile();
            myTextReadAndCheck.showBylines(globalSysVar.PageFirstCharAbsolutePos, myDrawMode.AbsolutPositionMode);
        }

        private void 允许鼠标拖动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the flag that the MouseMove handlers check before dragging the window.
            globalSysVar.IsCanMouseMoveWindow = !globalSysVar.IsCanMouseMoveWindow;
        }

        private void 每次滚动1行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fixed line step turns paragraph scrolling off, so the scroll methods use
            // AutoScrollLines.
            globalSysVar.AutoScrollLines = 1;
            globalSysVar.IsAutoScrollByParagraph = false;
        }

        private void 每次滚动3行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollLines = 3;
            globalSysVar.IsAutoScrollByParagraph = false;
        }

        private void 每次滚动1屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes PageRowNum as it is at the moment of the click. A later resize does not update
            // the step.
            globalSysVar.AutoScrollLines = globalSysVar.PageRowNum;
            globalSysVar.IsAutoScrollByParagraph = false;
        }

        private void 时间间隔2秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets AutoScrollTimes to 2. The two handlers below differ only in their values, 5 and
            // 10.
            globalSysVar.AutoScrollTimes = 2;
        }

        private void 时间间隔5秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 5;
        }

        private void 时间间隔10秒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            globalSysVar.AutoScrollTimes = 10;
        }
    }
}
