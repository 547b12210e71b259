namespace Dratara.Infrastructure.Utils.Media.FFmpeg
{
    using System.Diagnostics;

    /// <summary>
    /// Starts the ffmpeg program found on the path (Debian's ffmpeg package) and keeps the last
    /// line it wrote to its error output, which is where ffmpeg reports why it failed.
    /// </summary>
    internal class FFmpegProcess
    {
        private const string ProgramName = "ffmpeg";

        public FFmpegProcess(string arguments, bool redirectInput = false)
        {
            Process = new Process();
            Process.StartInfo.FileName = ProgramName;
            Process.StartInfo.Arguments = "-hide_banner -nostats -loglevel error " + arguments;
            Process.StartInfo.UseShellExecute = false;
            Process.StartInfo.CreateNoWindow = true;
            Process.StartInfo.RedirectStandardOutput = true;
            Process.StartInfo.RedirectStandardError = true;
            Process.StartInfo.RedirectStandardInput = redirectInput;
            Process.ErrorDataReceived += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(e.Data))
                {
                    LastErrorMessage = e.Data;
                }
            };
        }

        public Process Process { get; }

        public string LastErrorMessage { get; private set; }

        public void Start()
        {
            Process.Start();
            Process.BeginErrorReadLine();
        }

        /// <summary>
        /// Waits for the program to end, and ends it when it runs past the timeout.
        /// </summary>
        /// <returns><c>true</c> when it ended by itself with exit code 0.</returns>
        public bool WaitForExit(int timeoutMilliseconds)
        {
            if (!Process.WaitForExit(timeoutMilliseconds))
            {
                Kill();
                LastErrorMessage = LastErrorMessage ?? "ffmpeg did not finish in time";
                return false;
            }

            // The parameterless wait lets the error output reach its handler.
            Process.WaitForExit();
            if (Process.ExitCode != 0 && string.IsNullOrEmpty(LastErrorMessage))
            {
                LastErrorMessage = "ffmpeg ended with exit code " + Process.ExitCode;
            }
            return Process.ExitCode == 0;
        }

        public void Kill()
        {
            try
            {
                if (!Process.HasExited)
                {
                    Process.Kill();
                    Process.WaitForExit();
                }
            }
            catch (System.InvalidOperationException)
            {
                // not started or already gone
            }
        }
    }
}
