/*
 * Starts the reader: it checks an optional file argument, brings a running copy forward instead of
 * starting a second one, and otherwise runs the main form. The argument is kept in
 * globalSysVar.SysParaments and is part of the expected window title, which is how a copy showing
 * the same file is recognised.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using eBookReader;


namespace eBookReader
{
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    
    static class Program
    {
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        //向窗口返回消息的 API 函数
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        [STAThread]
        private static void Main(string[] args) 
        {
			if(args.Length > 0)
			{
				globalSysVar.SysParaments = args[0].Trim();
				int tp = 1;				
				if(globalSysVar.SysParaments.Length < 4) 
				{
					tp = 1;					
				}
				// A trimmed argument of exactly four characters passes neither test and keeps tp
				// at 1, so it is rejected; "a.txt" (five characters, ending ".txt") is accepted.
				if(globalSysVar.SysParaments.Length > 4)
				{
					if(globalSysVar.SysParaments.Substring(globalSysVar.SysParaments.Length - 4).ToLower() == ".txt" || globalSysVar.SysParaments.Substring(globalSysVar.SysParaments.Length - 4).ToLower() == ".ini") 
					{
						tp = 0;
					}					
				}
				if(tp == 1) 
				{
					MessageBox.Show("不支持此类文件格式！");
					return;
				}
			}

            Application.EnableVisualStyles();
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;			

            //获取当前进程
            Process currentProcess = Process.GetCurrentProcess();
            //获取Process 数字
            Process[] processB = Process.GetProcessesByName(currentProcess.ProcessName);
			string strMainTitle = "TXT电子书阅读器(博众系列软件) －" + globalSysVar.SysParaments;
            foreach (Process process in processB)
            {                
				if (process.Id != currentProcess.Id)
				{
					// Only copies started from the same executable path count as this program; one
					// whose module cannot be read (it has ended, or runs with other rights) does not.
					string processFile = null;
					try { processFile = process.MainModule.FileName; } catch (Exception) { }
					if(processFile == currentProcess.MainModule.FileName) 
					{
						// With no argument any copy from the same executable is brought forward;
						// with a file, only one whose title names that same file.
						if(args.Length == 0) 
						{
							ShowWindowAsync(process.MainWindowHandle, 1);//调用api函数，正常显示窗口
							SetForegroundWindow(process.MainWindowHandle);
							return;
						}
						else if(process.MainWindowTitle == strMainTitle)
						{							
								ShowWindowAsync(process.MainWindowHandle, 1);//调用api函数，正常显示窗口
								SetForegroundWindow(process.MainWindowHandle);
							return;
						}
						
					}							
				}				
				// This title check runs for every process of the same name, the current one
				// included, and does not compare executable paths.
				if(process.MainWindowTitle == strMainTitle)
				{
					ShowWindowAsync(process.MainWindowHandle,1);//调用api函数，正常显示窗口
					SetForegroundWindow(process.MainWindowHandle);
				    return;
				}
			}
			
			globalSysVar.myFrmMain = new frmmain();//初始化激活	
            try
            {  
				// An exception that escapes the message loop ends up in the handler below, which
				// shows it and exits.
				Application.Run(globalSysVar.myFrmMain);
            }
            catch (Exception ex)
            {
                MessageBox.Show(" 应用程序发生错误！" + '\n' + '\r' + '\n' + '\r' + "请先环境要求：.net2.0以上,最好win7系统！" + '\n' + '\r' + '\n' + '\r' + ex.Message + ex.Source );
                Application.Exit();
            }
		}
	}
}
