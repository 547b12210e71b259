/*
 * Runs the bundled ffmpeg and ffplay executables as child processes, using paths relative to the
 * working directory. Thumbnails and conversions all go through Exec, which builds the argument
 * line, waits up to a timeout and stores the exit code for GetExitCode to read later. Because that
 * code is kept per instance, it holds the value from the last Exec that managed to read one.
 * Playback starts ffplay on a stream URL and records the process with a window handle in a list,
 * which StopPlay searches to kill that process and drop its entry.
 */
namespace Dratara.Infrastructure.Utils.Media.ExternalTools
{
    using Dratara.Infrastructure.Utils.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;

    public class FFmpeg
    {
        #region Fields (4)

        /// <summary>
        /// Stays null until some Exec call reaches the point where it reads the exit code.
        /// </summary>
        private int? _exitCode = null;
        private Process _ffmpegProcess;
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds one entry per StartPlay call that got past its wait; StopPlay matches entries by
        /// Handle.
        /// </summary>
        private IList<Player> _players = new List<Player>();

        #endregion Fields

        #region Windows (2)

        // Windows Function Imports 

        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        private static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        [DllImport("user32.dll", EntryPoint = "SetParent")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        #endregion Windows

        #region Methods (8)

        // Public Methods (6) 

        // <summary>
        // Izvrsava ffmpeg proces eksterno
        // </summary>
        // <param name="inputPath"></param>
        // <param name="outputPath"></param>
        // <param name="parameters"></param>
        // <param name="timeoutMilliseconds"></param>
        public void Exec(string inputPath, string outputPath, string parameters, string parametersBeforeInputPath = " -i ", int timeoutMilliseconds = 120000)
        {
            try
            {
                this._ffmpegProcess = new Process();

                // Input and output paths are quoted but parameters go in as given, and
                // parametersBeforeInputPath must carry its own spacing. For example,
                // GetThumbnail("in.mp4", "out.jpg", null) yields ` -i "in.mp4" -s 800x600
                // "out.jpg"`.
                this._ffmpegProcess.StartInfo.Arguments = parametersBeforeInputPath + "\"" + inputPath + "\"" + (parameters != null ? " " + parameters : "") + " \"" + outputPath + "\"";

                this._ffmpegProcess.StartInfo.FileName = @"utils/ffmpeg.exe";
                this._ffmpegProcess.StartInfo.UseShellExecute = false;
                this._ffmpegProcess.StartInfo.RedirectStandardOutput = true;
                this._ffmpegProcess.StartInfo.RedirectStandardError = true;
                this._ffmpegProcess.StartInfo.CreateNoWindow = true;
                this._ffmpegProcess.Start();

                // If the timeout elapses first, reading ExitCode throws, the catch logs the
                // message and _exitCode keeps its earlier value.
                this._ffmpegProcess.WaitForExit(timeoutMilliseconds);
                this._exitCode = this._ffmpegProcess.ExitCode;
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
            }
            finally
            {
                // Close releases the Process object's resources; it does not end the external
                // program if that is still running.
                this._ffmpegProcess.Close();
            }
        }

        // <summary>
        // Vraca exit code od eksternog procesa
        // </summary>
        // <returns></returns>
        public int? GetExitCode()
        {
            return this._exitCode;
        }

        // <summary>
        // Vraca thumbnail za arhive fajl
        // </summary>
        // <param name="videoFilePath"></param>
        // <param name="imageFilePath"></param>
        // <param name="velicina"></param>
        public void GetThumbnail(string videoFilePath, string imageFilePath, string velicina)
        {
            if (velicina == null)
            {
                // A null size falls back to 800x600, which reaches ffmpeg as "-s 800x600" and sets
                // the output frame size.
                velicina = "800x600";
            }
            this.Exec(videoFilePath, imageFilePath, "-s " + velicina);
        }

        // <summary>
        // Konvertuje video input fajla sa aac i h264 kodecima
        // </summary>
        // <param name="inputVideoFilePath"></param>
        // <param name="outputVideoFilePath"></param>
        public void Format(string inputVideoFilePath, string outputVideoFilePath)
        {
            // If the bundled ffmpeg build lacks either encoder, ffmpeg exits with an error, and
            // that shows only through GetExitCode.
            this.Exec(inputVideoFilePath, outputVideoFilePath, "-acodec libfaac -vcodec libx264");
        }

        // <summary>
        // Pokrece video stream u datoj formi
        // </summary>
        // <param name="url"></param>
        // <param name="windowHandle"></param>
        public void StartPlay(string url, IntPtr windowHandle)
        {
            try
            {
                Process ffplayProcess = new Process();

                // The -rtsp_transport tcp option makes ffplay pull the RTSP stream over TCP; the
                // URL is quoted after -i.
                ffplayProcess.StartInfo.Arguments = " -rtsp_transport tcp -i \"{0}\"".FormatWith(url);

                ffplayProcess.StartInfo.FileName = @"utils/ffplay.exe";
                ffplayProcess.StartInfo.UseShellExecute = false;
                ffplayProcess.StartInfo.RedirectStandardOutput = true;
                ffplayProcess.StartInfo.RedirectStandardError = true;
                ffplayProcess.StartInfo.CreateNoWindow = true;
                ffplayProcess.EnableRaisingEvents = true;
                ffplayProcess.OutputDataReceived += process_OutputDataReceived;
                ffplayProcess.ErrorDataReceived += process_ErrorDataReceived;
                ffplayProcess.Exited += new EventHandler(
                    (o, e) =>
                    {
                    });

                ffplayProcess.Start();
                // The caller's thread is blocked for 10 seconds before the player is registered,
                // so a StopPlay for this handle during that wait finds nothing to stop.
                Thread.Sleep(10000);
                // Here windowHandle serves only as the key that StopPlay matches on.
                Player player = new Player { Handle = windowHandle, Process = ffplayProcess };
                _players.Add(player);
            }
            catch(Exception ex)
            {
                _logger.Error(ex.Message);
            }
        }

        private void process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
        }

        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
        }

        // <summary>
        // Zaustavlja gledanje video streama
        // </summary>
        // <param name="windowHandle"></param>
        public void StopPlay(IntPtr windowHandle)
        {
            // Only the first match is taken, so if the same handle was registered twice, each call
            // stops the oldest remaining process. If Kill throws because the process has already
            // exited, the entry stays in the list.
            var player = _players.FirstOrDefault(p => p.Handle == windowHandle);
            if (player != null)
            {
                player.Process.Kill();
                _players.Remove(player);
            }
        }

        #endregion Methods
    }

    // <summary>
    // Container za process windows handle
    // </summary>
    public class Player
    {
        /// <summary>
        /// This is the ffplay process started by StartPlay, which StopPlay kills.
        /// </summary>
        public Process Process { get; set; }

        // <summary>
        // Windows handle na process prozor
        // </summary>
        public IntPtr Handle;
    }
}
