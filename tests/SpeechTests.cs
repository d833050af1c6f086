/*
 * Tests read-aloud against a shell script named espeak-ng that Speaker writes and places at the
 * front of PATH, so the reader's calls can be checked in a log file. Each test deletes the log,
 * prepends the script's folder to PATH, opens a book, starts speech from the menu and pumps
 * messages until enough lines are logged. It then compares the logged lines with the expected
 * options and sentences. PATH is restored in finally because it is process-wide and would
 * otherwise affect later tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using eBookReader;
using Xunit;

namespace eBookReader.Tests
{
    public class SpeechTests
    {
        /// <summary>
        /// An espeak-ng for the test, first on PATH: it lists one Mandarin voice and writes what
        /// it is asked to speak, with its options, to a log instead of a sound card.
        /// </summary>
        private static string Speaker(string spoken)
        {
            string bin = Path.Combine(Reader.Folder, "speaker");
            Directory.CreateDirectory(bin);
            string program = Path.Combine(bin, "espeak-ng");
            // Every call except one asking for voices appends its arguments and its stdin, joined
            // by " | ", to the log. The log path sits inside single quotes in the script, so it
            // must not contain a single quote.
            File.WriteAllText(program, "#!/bin/sh\ncase \"$1\" in --voices*)\n" +
                "  echo 'Pty Language       Age/Gender VoiceName          File                 Other Languages'\n" +
                "  echo ' 5  cmn             --/M      Chinese_(Mandarin) sit/cmn              (zh 5)'\n  exit 0;;\nesac\n" +
                "echo \"$* | $(cat)\" >> '" + spoken + "'\n");
            // chmod marks the script executable, and the test waits for it to finish so the mark
            // is in place before the reader looks the program up. This needs sh and chmod on the
            // host.
            Process.Start("chmod", "+x " + program).WaitForExit();
            return bin;
        }

        [Fact]
        public void ReadAloudSpeaksFromThePageSentenceBySentenceAndStopsOnClose()
        {
            Ui.Run(() =>
            {
                string spoken = Path.Combine(Reader.Folder, "spoken.log");
                File.Delete(spoken);
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", Speaker(spoken) + Path.PathSeparator + path);
                frmmain main = Reader.Open(Reader.ChineseBook());
                try
                {
                    Reader.Click(main, "语音阅读ToolStripMenuItem");
                    frmSpeech speech = Reader.Member<frmSpeech>(main, "frmspeech");
                    Assert.True(speech.Visible);
                    // The handler ORs in whether each label update came from another thread, so a
                    // single off-thread update stays recorded through all later ones.
                    Thread window = Thread.CurrentThread;
                    bool offTheWindowsThread = false;
                    Reader.Member<Label>(speech, "lblText").TextChanged += delegate { offTheWindowsThread |= Thread.CurrentThread != window; };
                    // The loop polls up to 100 times at 50 ms each, about five seconds, until the
                    // log has at least three lines.
                    for (int i = 0; i < 100 && (!File.Exists(spoken) || File.ReadAllLines(spoken).Length < 3); i++)
                    {
                        Ui.Pump(50);
                    }
                    string[] sentences = File.ReadAllLines(spoken);
                    // The first line holds the options the reader passes: espeak-ng's speed 175,
                    // amplitude 60 and voice cmn, the voice the script lists. The heading is the
                    // first sentence spoken.
                    Assert.Equal("-s 175 -a 60 -v cmn | 第1章 山村1 ", sentences[0]);
                    // The second and third lines end in "。" and "，", so the reader splits at both
                    // marks and keeps each mark with its sentence.
                    Assert.EndsWith(" | 　　第1章第1段。", sentences[1]);
                    Assert.EndsWith(" | 天色渐渐暗了下来，", sentences[2]);

                    Assert.False(offTheWindowsThread);
                    speech.Close();
                    Assert.False(globalSysVar.IsNowSpeech);
                    Assert.True(main.Visible);
                    // The count is taken after Close and checked again after half a second, to
                    // show no sentence was sent once the window closed.
                    int said = File.ReadAllLines(spoken).Length;
                    Ui.Pump(500);
                    Assert.Equal(said, File.ReadAllLines(spoken).Length);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    Reader.Close(main);
                }
            });
        }

        [Fact]
        public void TheBooksLastSentenceIsReadThoughNoDelimiterEndsIt()
        {
            Ui.Run(() =>
            {
                string spoken = Path.Combine(Reader.Folder, "spoken.log");
                File.Delete(spoken);
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", Speaker(spoken) + Path.PathSeparator + path);
                // The text ends with no punctuation, so nothing marks the end of the last
                // sentence.
                frmmain main = Reader.Open(Reader.WriteBook("短篇.txt", "第1章 开始\r\n　　天色渐渐暗了下来。远处的山峦笼罩在薄雾之中", new System.Text.UTF8Encoding(false)));
                try
                {
                    Reader.Click(main, "语音阅读ToolStripMenuItem");
                    frmSpeech speech = Reader.Member<frmSpeech>(main, "frmspeech");
                    // The loop waits up to 60 polls of 50 ms for bt_play to be enabled again,
                    // which the test treats as the end of speech.
                    for (int i = 0; i < 60 && !Reader.Member<Button>(speech, "bt_play").Enabled; i++)
                    {
                        Ui.Pump(50);
                    }
                    // The log holds the heading, then the sentence ending in "。", then this final
                    // sentence with no delimiter.
                    Assert.EndsWith(" | 远处的山峦笼罩在薄雾之中", File.ReadAllLines(spoken)[2]);
                    speech.Close();
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    Reader.Close(main);
                }
            });
        }
    }
}
