/*
 * Reads the loaded book text aloud through one shared SAPI voice. A background thread starts at
 * the current page's first character in globalSysVar.eFileContent and splits the text into
 * sentences at delimiter characters. It shows each sentence in lblText and speaks it, blocking
 * until the sentence is finished. The play, stop and closing handlers control that thread through
 * IsNowReading, which the loop checks once per sentence. Volume, rate and voice name are read from
 * globalSysVar and written back to it, and the window can collapse to a draggable borderless
 * control bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;
using System.Threading;

namespace eBookReader
{
	/// <summary>
	/// Form 的摘要说明。
	/// </summary>
	public partial class frmSpeech : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so every instance of this form shares one engine along with its volume, rate and
		/// chosen voice.
		/// </summary>
		private static SpVoiceClass voice =  new SpVoiceClass();
		/// <summary>
		/// Set true before a reading thread starts and false to ask it to stop. The loop checks it
		/// only between sentences, so a stop takes effect once the current sentence has finished
		/// speaking.
		/// </summary>
		private bool IsNowReading;
		private  TrackBar trackBar_Vol;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar trackBar_rate;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.Label label3;
		Thread threadSpeech;
		
		/// <summary>
		/// Holds one sentence. new string(CharSpeak) uses all 240 slots, so unused slots remain
		/// '\0' characters in strSpeak.
		/// </summary>
		char[]  CharSpeak = new char[240]; 
		string strSpeak="";
		/// <summary>
		/// Cursor position inside the pressed control at the time of a left-button press; the move
		/// handlers shift the window by the cursor's offset from this point.
		/// </summary>
		Point mousePoint;  //用于保存移动窗口时鼠标的位置
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 最小化显示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 显示主窗口ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 关闭窗口ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 退出电子书阅读器ToolStripMenuItem;
		private System.Windows.Forms.Panel panel_control;
		private System.Windows.Forms.Button bt_play;
		private System.Windows.Forms.Button bt_stop;
		private System.Windows.Forms.Panel panel_function;
		private System.Windows.Forms.Button bt_close;
		private System.ComponentModel.IContainer components;

		public frmSpeech()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();	
        }

		/// <summary>
		/// Delimiters are the apostrophe, colon, exclamation mark, full stop, question mark and
		/// comma in ASCII or full-width form, plus newline. Tracing "Hi, there." through
		/// SpeechTheBook gives "Hi," and then " there.".
		/// </summary>
		private bool IsSentenceEnd(char c)
		{
			char[] CharSentenceEnd={'\'',':', '!', '！','。', '.','：', '？', '?', '，', ',','\n'};
			for (int i=0; i<CharSentenceEnd.Length; i++)
		
				if (c==CharSentenceEnd[i])
					return true;
			return false;
		}

		/// <summary>
		/// The designer limits the bar to 0–100. The value is stored globally, so the next reading
		/// thread and the next time this window opens start with it.
		/// </summary>
		private void trackBar_Vol_Scroll(object sender, System.EventArgs e)
		{
			label1.Text =  "朗读音量(" + trackBar_Vol.Value.ToString() + ")";
			globalSysVar.Voice_volumn = trackBar_Vol.Value;
			voice.Volume = (ushort)globalSysVar.Voice_volumn;
		}

		/// <summary>
		/// The designer limits the bar to -10..10, the same range SAPI uses for Rate.
		/// </summary>
		private void trackBar_rate_Scroll(object sender, System.EventArgs e)
		{
			label2.Text =  "朗读速度(" + trackBar_rate.Value.ToString() + ")";
			globalSysVar.Voice_rate = trackBar_rate.Value;
			voice.Rate = globalSysVar.Voice_rate;
		}



		/// <summary>
		/// With IsOsVersion7, the bottom panel is hidden and the height reduced to match; otherwise
		/// the main-window toggle menu item is hidden. Example of the placement: a main window at
		/// Left 100, Width 800 and this window at Width 468 give Left = 100+800-468-20 = 412.
		/// </summary>
		private void frmSpeech_Load(object sender, EventArgs e)
		{
			int panelFunctionH = panel_function.Height;

			if (globalSysVar.IsOsVersion7)
			{
				this.panel_function.Visible = false;
				this.Height-=panelFunctionH;
			}
			else
			{
				this.显示主窗口ToolStripMenuItem.Visible = false;
			}
			this.Left = globalSysVar.myFrmMain.Left + globalSysVar.myFrmMain.Width-this.Width - 20;
			this.Top = globalSysVar.myFrmMain.Top  + globalSysVar.myFrmMain.Height-40 - this.Height;

			trackBar_Vol.Value = globalSysVar.Voice_volumn;
			trackBar_rate.Value = globalSysVar.Voice_rate;
			label1.Text =  "朗读音量(" + trackBar_Vol.Value.ToString() + ")";
			label2.Text =  "朗读速度(" + trackBar_rate.Value.ToString() + ")";
			// SpeechTheBook hands its writes to lblText, the buttons and the main page to this
			// window's thread through Invoke and does not rest on this line, which Program.Main
			// also sets.
			Control.CheckForIllegalCrossThreadCalls = false;
			// The voice must be chosen before the first thread starts speaking.
			InitVoice();
			threadSpeech = new System.Threading.Thread(new ThreadStart(this.SpeechTheBook));
			threadSpeech.IsBackground = true;
			// Reading starts as soon as the window opens. IsNowSpeech is set true here and back to
			// false in FormClosing.
			BeginReadOrStop(true); 
			globalSysVar.IsNowSpeech = true;

		}

		/// <summary>
		/// The combo is sorted, so its index does not match the token order; the voice is found by
		/// name instead, using the same language filter as SetVoiceClass. The name is saved before
		/// the lookup, so an unmatched name is still stored and the first voice is used. If
		/// GetVoices throws, the current voice stays.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (voice ==null)  return;
			globalSysVar.readerVoiceClassStr = comboBox1.Text;
			int i = 0;
			ISpeechObjectTokens voices = null;
			try
			{
				voices = globalSysVar.IsModeChinOrEn ? voice.GetVoices("Language = 804", "") : voice.GetVoices("", "");
			}
			catch { return; }
			if (voices.Count ==0) return;
			for (i = 0; i < voices.Count; i++)
			{
				if (globalSysVar.readerVoiceClassStr == voices.Item(i).GetAttribute("Name"))
					break;
			}
			if (i >= voices.Count) 
				i = 0; 
			voice.Voice = voices.Item(i);
		}

		/// <summary>
		/// The order matters. Clearing the flag stops a new sentence from starting, and purging
		/// ends the current one so the thread's WaitUntilDone returns. Messages are then pumped
		/// until the thread exits, which lets its Invoke calls reach this thread.
		/// </summary>
		private void frmSpeech_FormClosing(object sender, FormClosingEventArgs e)
		{
			IsNowReading = false;
			voice.Speak(string.Empty, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
			voice.WaitUntilDone(Timeout.Infinite);  //阻塞
			if (threadSpeech != null)
				while (threadSpeech.IsAlive)
				{
					Application.DoEvents();
				}
			threadSpeech.Abort();
			IsNowReading = false;
			globalSysVar.IsNowSpeech = false;
			if (!globalSysVar.myFrmMain.Visible)
			{
				globalSysVar.myFrmMain.Visible =true;
			}
		
		}

		/// <summary>
		/// Opens the context menu at the cursor.
		/// </summary>
		private void label3_Click(object sender, System.EventArgs e)
		{
			this.contextMenuStrip1.Visible = true;
			this.contextMenuStrip1.Left = Control.MousePosition.X;
			this.contextMenuStrip1.Top = Control.MousePosition.Y;
		}
		
		/// <summary>
		/// Start: waits for any earlier thread while pumping messages, then sets the flag before
		/// Start, because the loop exits at once if the flag is false. Stop: clears the flag and
		/// waits, so it returns only after the current sentence has been spoken.
		/// </summary>
		private void BeginReadOrStop(bool IsRead)
		{
			if (IsRead)
			{
				if (threadSpeech != null)
					while (threadSpeech.IsAlive)
					{
						Application.DoEvents();
					}
				IsNowReading = true;
				this.bt_play.Enabled = false;
				this.bt_stop.Enabled = true;
				threadSpeech = new System.Threading.Thread(new ThreadStart(this.SpeechTheBook));
				threadSpeech.IsBackground = true;
				threadSpeech.Start();
			}
			else
			
			{
				IsNowReading = false;
				if (threadSpeech != null)
					while (threadSpeech.IsAlive)
					{
						Application.DoEvents();
					}
				this.bt_play.Enabled = true;
				this.bt_stop.Enabled = false;
			}
		}

		private void voice_Word(int StreamNumber, object StreamPosition, int CharacterPosition, int Length)
		{
			Application.DoEvents();
		}



		/// <summary>
		/// Fills the voice list and speaks with the voice chosen before, or the first one.
		/// </summary>
		private void InitVoice()
		{
			SpObjectToken token = SetVoiceClass(globalSysVar.readerVoiceClassStr);
			if (token != null)
				voice.Voice = token;
		}

		/// <summary>
		/// Fills the combo with the names of the filtered voices and returns the token whose name
		/// matches speakerType. An empty or unknown name falls back to the first voice. Returns
		/// null if GetVoices throws or no voices are found; in that case the combo is left empty.
		/// </summary>
		private SpObjectToken SetVoiceClass(string speakerType)
		{
			int i = 0;
			ISpeechObjectTokens voices = null;
			
			try
			{
				voices = globalSysVar.IsModeChinOrEn ? voice.GetVoices("Language = 804", "") : voice.GetVoices("", "");
			}
			catch  { return null;}
			comboBox1.Items.Clear();
			if (voices.Count ==0)
				return null;
			for (i = 0; i < voices.Count; i++)
			{
				comboBox1.Items.Add(voices.Item((i)).GetAttribute("Name"));
			}
			if (speakerType == "") 
			{ 
				speakerType =voices.Item(0).GetAttribute("Name");
				comboBox1.Text = speakerType;
			}
			for (i = 0; i < voices.Count; i++)
			{
				if (speakerType == voices.Item(i).GetAttribute("Name"))
					break;
			}
			if (i >= voices.Count) 
				i = 0; 
			comboBox1.Text = voices.Item(i).GetAttribute("Name");
			globalSysVar.readerVoiceClassStr = comboBox1.Text;
			return (SpObjectToken)voices.Item(i);

		}
		/// <summary>
		/// 正式开始朗读
		/// </summary>
		private void SpeechTheBook()
		{
			// Each outer pass skips delimiters, marks the sentence start, scans forward to the
			// next delimiter, speaks that span, and then steps past the delimiter.
			int ThisSentenceBeginPos =0;
			int ThisSentenceEndPos = 0;
			int ThisSentenceLength=0;
			int ThePageBeginPos =0;

			voice.Volume = (ushort)globalSysVar.Voice_volumn;
			voice.Rate = globalSysVar.Voice_rate;
			
			ThePageBeginPos = globalSysVar.PageFirstCharAbsolutePos;
			int countPos = ThePageBeginPos;
			while (IsNowReading && countPos < globalSysVar.eFileContent.Length)  //已经到文件末尾，说明已经朗读了整本书
			{
				while (countPos < globalSysVar.eFileContent.Length)
				{
					if (IsSentenceEnd(globalSysVar.eFileContent[countPos])) 
					{
						countPos++;continue;}
					else
						break;
				}
				ThisSentenceBeginPos = countPos; //段落开头
				while (countPos < globalSysVar.eFileContent.Length)  
				{
					if (IsSentenceEnd(globalSysVar.eFileContent[countPos])) 
						break;
					else
						countPos++;
				}
				// The end index includes the delimiter. For "ab。cd" read from 0, begin is 0, the
				// delimiter is at 2, end is 3, and "ab。" is spoken.
				// The last sentence may end with the text and no delimiter: the end index stops there.
				ThisSentenceEndPos = Math.Min(countPos+1, globalSysVar.eFileContent.Length);
				
				ThisSentenceLength = ThisSentenceEndPos - ThisSentenceBeginPos;

				// Reached when only delimiters were left before the end of the text.
				if (ThisSentenceBeginPos >= globalSysVar.eFileContent.Length)
				{
					break;
				}
				if (ThisSentenceLength > 0)
				{
					// A sentence longer than 240 characters is cut to 238.
					if (ThisSentenceLength > CharSpeak.Length)
						ThisSentenceLength = CharSpeak.Length-2;

					// Clearing the buffer stops characters from a longer earlier sentence from
					// trailing a shorter one.
					for (int kkk = 0; kkk<CharSpeak.Length; kkk++)
						CharSpeak[kkk]=('\0');
					try
					{
						Array.Copy(globalSysVar.eFileContent, ThisSentenceBeginPos, CharSpeak, 0, ThisSentenceLength);
					}
					catch
					{
						break;
					}
					
					strSpeak = new string(CharSpeak);
					// A newline can appear only as a sentence's final delimiter; it is turned into
					// a space before display and speech.
					strSpeak = strSpeak.Replace('\n', ' ');
					
					this.Invoke((MethodInvoker)delegate { lblText.Text = this.strSpeak; });
					try
					{
						// Speaks asynchronously and then blocks this worker thread until the
						// sentence is done. A failure stores the message in ProgError and ends
						// reading.
						voice.Speak(strSpeak, SpeechVoiceSpeakFlags.SVSFlagsAsync);
						Application.DoEvents();
						voice.WaitUntilDone(Timeout.Infinite);  //阻塞
					}
					catch(Exception e)
					{
						globalSysVar.ProgError = e.Message;
						break;
					}
					//转下页
					if (globalSysVar.IsOsVersion7)
					{
						// When the sentence crosses a line, either the visible main page is moved
						// to the sentence's first line or, if the main window is hidden, only the
						// global positions are updated.
						int beginLineNum = TextFileRead.GetLineNumByAbsoluPos(ThisSentenceBeginPos);
						int endLineNum = TextFileRead.GetLineNumByAbsoluPos(ThisSentenceEndPos);
						if (beginLineNum != endLineNum) 
						{
							try
							{
								this.Invoke((MethodInvoker)delegate
								{
									if (globalSysVar.myFrmMain.Visible)
									{
										myTextReadAndCheck.showBylines(beginLineNum, myDrawMode.LineMode);
									}
									else
									{
										globalSysVar.NowBeginPos = beginLineNum;
										globalSysVar.PageFirstCharAbsolutePos = ThisSentenceEndPos;
									}
								});
							}
							catch(Exception e)
							{
								globalSysVar.ProgError = e.Message;
								break;
							}
						}
					}
				}
				countPos++;
			}
			// Runs however the loop ended (end of text, stop or error) and resets the buttons on
			// the UI thread.
			this.Invoke((MethodInvoker)delegate
			{
				this.bt_stop.Enabled = false;
				this.bt_play.Enabled = true;
			});
			IsNowReading = false;
		}

		/// <summary>
		/// Purges speech, waits, aborts the thread and clears the flag. Any exception is stored in
		/// ProgError rather than thrown.
		/// </summary>
		public void StopReading()
		{
			try
			{
				voice.Speak(string.Empty, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
				voice.WaitUntilDone(Timeout.Infinite);  //阻塞
				threadSpeech.Abort();
				IsNowReading = false;
				System.GC.Collect();
				
			}
			catch(Exception e)
			{
				globalSysVar.ProgError = e.Message;
			}
		}
		/// <summary>
		/// 隐藏或者显示参数窗口
		/// </summary>
		private void ShowOrHideThisForm()
		{
			panel_control.Left = 0;
			panel_control.Top = 0;
			if (this.Width < 300)
			{
				this.SuspendLayout();
				if (this.Left <0) this.Left = 0;
				if (this.Top <0) this.Top = 0;
				this.Text = "TXT电子书阅读器(博众系列软件)-语音朗读";
				this.lblText.Visible = true;
				this.ControlBox = true;
				this.FormBorderStyle =FormBorderStyle.FixedSingle;
				this.Width = 480;
				this.Height = 200;
				this.Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width  -this.Width) -10;
				this.Top =(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height  -this.Height) -10;

				panel_control.BackColor = Color.Transparent;
				panel_control.BorderStyle = BorderStyle.None;
				this.ResumeLayout();
				this.TopMost =true;
			}
			else
			{ //只显示最小化的控制条
				this.SuspendLayout();
				this.Text = "";
				this.ControlBox = false;
				this.FormBorderStyle =FormBorderStyle.None;
				this.lblText.Visible = false;
				this.Width = panel_control.Width;
				this.Height = panel_control.Height;
				this.Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width  -this.Width) -5;
				this.Top =(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height  -this.Height) -5;
				panel_control.BackColor = Color.LightSkyBlue;
				panel_control.BorderStyle = BorderStyle.FixedSingle;
				this.ResumeLayout();
				this.TopMost =true;
			}
		}

		private void 最小化显示ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowOrHideThisForm();
		}

		private void 显示主窗口ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Has an effect only with IsOsVersion7; otherwise the item is hidden on load.
			if (globalSysVar.IsOsVersion7)
				globalSysVar.myFrmMain.Visible = !globalSysVar.myFrmMain.Visible;
		}

		private void 关闭窗口ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		
		}

		private void 退出电子书阅读器ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close runs FormClosing first, which stops reading before the main form closes.
			this.Close();
			globalSysVar.myFrmMain.Close();
			Application.Exit();
		}

		private void frmSpeech_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)//如果点击鼠标左键
			{
				// Coordinates are relative to the form, which moves with the cursor, so the press
				// offset stays fixed while dragging.
				this.Top = this.Top + e.Y - mousePoint.Y;  //这一句和下面一句使窗体跟随鼠标的移动而移动
				this.Left = this.Left + e.X - mousePoint.X;
			}
		}

		private void frmSpeech_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)//如果点击鼠标左键为真
			{
				//获得鼠标的坐标 用来移动窗体
				mousePoint.X = e.X;
				mousePoint.Y = e.Y;
			}
		
		}

		private void bt_play_Click(object sender, EventArgs e)
		{
			// Ignored while a reading thread is running.
			if (this.IsNowReading == true) return;
			BeginReadOrStop(true);
			bt_play.Enabled = false;
			bt_stop.Enabled = true;
			return;
		}

		private void bt_stop_Click(object sender, EventArgs e)
		{
			if (this.IsNowReading == false) 
				return;
			else
			{
				BeginReadOrStop(false);
				bt_play.Enabled = true;
				bt_stop.Enabled = false;
			}
		}

		private void panel_control_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)//如果点击鼠标左键为真
			{
				//获得鼠标的坐标 用来移动窗体
				mousePoint.X = e.X;
				mousePoint.Y = e.Y;
			}
		}

		private void panel_control_MouseMove(object sender, MouseEventArgs e)
		{
			// Dragging by the panel works only in collapsed mode. Both buttons also send their
			// mouse events here, so the bar can be dragged by its buttons.
			if (this.ControlBox == true) 
				return;
			if (e.Button == MouseButtons.Left)//如果点击鼠标左键
			{
				this.Top = this.Top + e.Y - mousePoint.Y;  //这一句和下面一句使窗体跟随鼠标的移动而移动
				this.Left = this.Left + e.X - mousePoint.X;
			}
		}

		private void panel_control_DoubleClick(object sender, EventArgs e)
		{
			// A double-click only expands the collapsed bar.
			if (this.ControlBox == true) 
				return;
			ShowOrHideThisForm();
		}

		private void bt_close_Click(object sender, EventArgs e)
		{
			// The panel holding this button is visible only when IsOsVersion7 is false.
			this.Close();
		}
	}
}
