/*
 * Covers start and exit. The tests run Main by reflection with a file argument, check that
 * settings and the reading place saved on close return on the next open, and check the Explorer
 * right-click entry in the registry. They also cover the program's registry-key check, exit from
 * compact display and the status-bar clock. The first test arms Ui.Answer before calling Main, so
 * the main window is read and closed from a timer while Main's call is still running. Registry
 * parents are created up front so the reader's writes beneath them have somewhere to go.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using eBookReader;
using Microsoft.Win32;
using Xunit;

namespace eBookReader.Tests
{
    public class StartTests
    {
        private static void RunMain(params string[] args)
        {
            // Main is found by name as a non-public static method, and args is wrapped in a
            // one-element object array because Invoke spreads that array over Main's parameters.
            typeof(frmmain).Assembly.GetType("eBookReader.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { args });
        }

        [Fact]
        public void TheStartOpensATxtArgumentAndRefusesOtherFiles()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                Reader.ResetSettings();
                string shown = null;
                Ui.Answer<frmmain>(main =>
                {
                    // The window is pumped for 300 ms so it draws its first page before FirstLine
                    // reads it.
                    Ui.Pump(300);
                    shown = Reader.FirstLine();
                    main.Close();
                });
                RunMain(book);
                Assert.Equal(book, globalSysVar.eFileName);
                Assert.StartsWith("第1章 山村1", shown);

                string refused = null;
                Ui.AnswerMessageBox(text => refused = text);
                // myFrmMain is cleared first, so its staying null shows that refusing a .doc
                // created no main window.
                globalSysVar.myFrmMain = null;
                RunMain(Path.Combine(Reader.Folder, "book.doc"));
                Assert.Equal("不支持此类文件格式！", refused);
                Assert.Null(globalSysVar.myFrmMain);
            });
        }

        [Fact]
        public void SettingsAndTheBooksPlaceWrittenOnCloseComeBackOnTheNextStart()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                Reader.Click(main, "下一页ToolStripMenuItem1");
                Reader.Click(main, "下一页ToolStripMenuItem1");
                // Calling the handler directly raises the line height without opening the settings
                // window.
                Reader.Call(main, "cmdLineHeightUp_Click", null, EventArgs.Empty);
                int place = globalSysVar.PageFirstCharAbsolutePos;
                int lineHeight = globalSysVar.LineHeight;
                Reader.Close(main);
                // On close, the page's absolute first-character position is written under
                // HistoryFiles, keyed by the book's full path.
                Assert.Equal(place.ToString(), globalSysVar.SettingsClass.IniReadValue("HistoryFiles", book));

                // The line height is changed and the book forgotten, so the reopen can only get
                // both back from what was saved.
                globalSysVar.LineHeight = 32;
                Reader.ForgetBook();
                main = Reader.Open(null, true);
                try
                {
                    Assert.Equal(book, globalSysVar.eFileName);
                    Assert.Equal(lineHeight, globalSysVar.LineHeight);
                    Assert.Equal(place, globalSysVar.PageFirstCharAbsolutePos);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheExplorerEntryIsAddedAndRemoved()
        {
            Ui.Run(() =>
            {
                // The parent key is created so the reader's entry under it can be written.
                Registry.ClassesRoot.CreateSubKey("*\\shell").Close();
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    string entry = "*\\shell\\" + globalSysVar.mRightMenuName + "\\command";
                    Reader.Click(main, "加入右键菜单ToolStripMenuItem1");
                    using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(entry))
                    {
                        // The command's default value quotes both the executable and %1, so paths
                        // containing spaces reach the program as a single argument.
                        Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", command.GetValue(""));
                    }
                    Assert.Equal("取消右键菜单", Reader.Member<ToolStripMenuItem>(main, "加入右键菜单ToolStripMenuItem1").Text);

                    // The same menu item toggles: a second click removes the key and puts back the
                    // adding caption.
                    Reader.Click(main, "加入右键菜单ToolStripMenuItem1");
                    Assert.Null(Registry.ClassesRoot.OpenSubKey(entry));
                    Assert.Equal("加入右键菜单", Reader.Member<ToolStripMenuItem>(main, "加入右键菜单ToolStripMenuItem1").Text);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheProgramsRegistryKeyIsAbsentBeforeItsFirstWrite()
        {
            Registry.LocalMachine.CreateSubKey("SOFTWARE").Close();
            // Passing false means a missing key throws nothing; myRegs is then built through its
            // non-public constructor.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\welvotia_eBookReader", false);
            object regs = Activator.CreateInstance(typeof(frmmain).Assembly.GetType("eBookReader.myRegs"), true);
            Assert.False((bool)Reader.Call(regs, "IsRegeditExit", "Books"));
        }

        [Fact]
        public void ExitClosesAndSavesButLeavesCompactModeFirst()
        {
            Ui.Run(() =>
            {
                string book = Reader.ChineseBook();
                frmmain main = Reader.Open(book);
                try
                {
                    Reader.Click(main, "简洁显示ToolStripMenuItem1");
                    Assert.True(globalSysVar.IsPageMiniContentShow);
                    // The first exit only leaves compact mode; the window stays open and the menu
                    // bar returns.
                    Reader.Click(main, "退出系统ToolStripMenuItem");
                    Assert.False(globalSysVar.IsPageMiniContentShow);
                    Assert.False(main.IsDisposed);
                    Assert.True(Reader.Member<MenuStrip>(main, "menuStrip1").Visible);

                    // The settings file is deleted so that LastOpenFile, read after the second
                    // exit, can only have been written by that exit.
                    File.Delete(globalSysVar.SettingFile);
                    Reader.Click(main, "退出系统ToolStripMenuItem");
                    Assert.True(main.IsDisposed);
                    Assert.Equal(book, globalSysVar.SettingsClass.IniReadValue("FileAndPath", "LastOpenFile"));
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheClockTicksEverySecond()
        {
            Ui.Run(() =>
            {
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    ToolStripStatusLabel clock = Reader.Member<ToolStripStatusLabel>(main, "LblTimeShow");
                    bool offTheWindowsThread = false;
                    // System.Timers.Timer raises Elapsed on a pool thread unless
                    // SynchronizingObject is set; the test expects InvokeRequired to be false
                    // there, so each tick runs on the window's thread.
                    Reader.Member<System.Timers.Timer>(main, "aTimer").Elapsed += delegate { offTheWindowsThread |= main.InvokeRequired; };
                    Ui.Pump(1500);
                    string first = clock.Text;
                    Ui.Pump(1500);
                    Assert.NotEqual(first, clock.Text);
                    // Comparing lengths with the current long time string checks the format
                    // without depending on the exact second.
                    Assert.Equal(DateTime.Now.ToLongTimeString().Length, clock.Text.Length);
                    Assert.False(offTheWindowsThread);
                }
                finally
                {
                    Reader.Close(main);
                }
            });
        }
    }
}
