// Stand-in for SpeechLib, the interop assembly of Windows' speech API (SAPI), which cannot be had
// off Windows. It holds only the members frmSpeech uses and hands the speaking on to espeak-ng
// (Debian package espeak-ng): Speak starts espeak-ng on the text with the chosen voice, Rate
// -10..10 as its speed and Volume 0..100 as its amplitude.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2
    }

    /// <summary>
    /// A voice of espeak-ng's list.
    /// </summary>
    public class SpObjectToken
    {
        internal string Name;
        internal string Language;

        /// <summary>
        /// "Name" is the voice's name; "Language" its espeak-ng language code.
        /// </summary>
        public string GetAttribute(string attributeName)
        {
            return attributeName == "Language" ? Language : Name;
        }
    }

    public interface ISpeechObjectTokens
    {
        int Count { get; }

        SpObjectToken Item(int index);
    }

    internal class VoiceTokens : ISpeechObjectTokens
    {
        private readonly List<SpObjectToken> tokens;

        public VoiceTokens(List<SpObjectToken> tokens)
        {
            this.tokens = tokens;
        }

        public int Count
        {
            get { return tokens.Count; }
        }

        public SpObjectToken Item(int index)
        {
            return tokens[index];
        }
    }

    public class SpVoiceClass
    {
        private const string SpeakerProgram = "espeak-ng";

        private Process speaking;

        private static readonly object waiting = new object();

        public int Volume { get; set; } = 100;

        /// <summary>
        /// -10 (slowest) to 10 (fastest), 0 being espeak-ng's normal 175 words a minute.
        /// </summary>
        public int Rate { get; set; }

        public SpObjectToken Voice { get; set; }

        /// <summary>
        /// Speaks text: with SVSFlagsAsync it returns at once, otherwise when the text is spoken.
        /// SVSFPurgeBeforeSpeak first stops what is being spoken.
        /// </summary>
        public int Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            if ((flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
            {
                Stop();
            }
            else
            {
                WaitUntilDone(-1);
            }
            // The text reaches the speech engine as a zero-terminated string.
            int end = text.IndexOf('\0');
            if (end >= 0)
            {
                text = text.Substring(0, end);
            }
            if (text.Length == 0)
            {
                return 0;
            }
            ProcessStartInfo start = new ProcessStartInfo(SpeakerProgram);
            int speed = Math.Max(80, 175 + Rate * 15);
            start.Arguments = "-s " + speed + " -a " + Math.Max(0, Math.Min(100, Volume))
                + (Voice != null ? " -v " + Voice.Language : "");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardError = true;
            Process process = Process.Start(start);
            process.ErrorDataReceived += delegate { };
            process.BeginErrorReadLine();
            process.StandardInput.Write(text);
            process.StandardInput.Close();
            lock (this)
            {
                speaking = process;
            }
            if ((flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
            {
                WaitUntilDone(-1);
            }
            return 1;
        }

        /// <summary>
        /// Waits until the text being spoken is done; -1 waits without limit. True when done.
        /// </summary>
        public bool WaitUntilDone(int milliseconds)
        {
            Process process;
            lock (this)
            {
                process = speaking;
            }
            if (process == null)
            {
                return true;
            }
            return milliseconds < 0 ? WaitForExit(process, -1) : WaitForExit(process, milliseconds);
        }

        private static bool WaitForExit(Process process, int milliseconds)
        {
            try
            {
                // Mono's WaitForExit is not safe from two threads once standard error is read asynchronously.
                lock (waiting)
                {
                    return process.WaitForExit(milliseconds);
                }
            }
            catch (InvalidOperationException)
            {
                return true;
            }
        }

        private void Stop()
        {
            Process process;
            lock (this)
            {
                process = speaking;
            }
            if (process == null)
            {
                return;
            }
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The process ended on its own between HasExited and Kill.
            }
        }

        /// <summary>
        /// espeak-ng's voices: with "Language = 804" (zh-CN) its Mandarin ones, otherwise all.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string requiredAttributes, string optionalAttributes)
        {
            bool isMandarin = requiredAttributes.Replace(" ", "") == "Language=804";
            ProcessStartInfo start = new ProcessStartInfo(SpeakerProgram, isMandarin ? "--voices=cmn" : "--voices");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            List<SpObjectToken> tokens = new List<SpObjectToken>();
            using (Process process = Process.Start(start))
            {
                // Each line after the heading: Pty Language Age/Gender VoiceName File Other-languages.
                process.StandardOutput.ReadLine();
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    string[] columns = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (columns.Length >= 5)
                    {
                        tokens.Add(new SpObjectToken { Language = columns[1], Name = columns[3] });
                    }
                }
                process.WaitForExit();
            }
            return new VoiceTokens(tokens);
        }
    }
}
