using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Prehravac zvuku a videa. Puvodne obal ActiveX prehravace Windows Media, ktery Mono nema:
    /// soubor se preda prehravaci plochy (jako DBControlsWorker.OpenUrl otevira soubor).
    /// </summary>
    public class DBWindowsMediaPlayer : UserControl
    {
        private Process process;

        /// <summary>
        /// Bezi prave spusteny prehravac.
        /// </summary>
        [Browsable(false)]
        public bool IsRunning
        {
            get
            {
                try
                {
                    return process != null && !process.HasExited;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }

        public void Play(string path)
        {
            Play(path, null);
        }

        /// <summary>
        /// Preda soubor prehravaci; kdyz se nespusti, ukaze errorText (je-li zadan).
        /// </summary>
        public void Play(string path, string errorText)
        {
            Stop();
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    process = Process.Start("xdg-open", "\"" + path + "\"");
                else
                    process = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                process = null;
                if (!string.IsNullOrEmpty(errorText))
                    DBControlsWorker.ShowErrorMessage(errorText, ex);
            }
        }

        public void Stop()
        {
            if (IsRunning)
            {
                try
                {
                    process.Kill();
                }
                catch (InvalidOperationException)
                {
                }
            }
            process = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Stop();
            base.Dispose(disposing);
        }
    }
}
