/*
 * Runs the bundled ffmpeg2theora executable on one input file, passing the caller's parameters
 * ahead of the quoted input path and waiting up to 120 seconds. Format supplies fixed quality
 * settings. No output path is passed, so where the result is written is left to the tool's own
 * defaults.
 */
namespace Dratara.Infrastructure.Utils.Media.ExternalTools
{
    using Dratara.Infrastructure.Utils.Extensions;
    using System;
    using System.Diagnostics;

    public class FFmpeg2Theora
    {
        #region Fields (2)

        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        private Process _ffmpeg2TheoraProcess;

        #endregion Fields

        #region Methods (2)

        // Public Methods (2) 

        // <summary>
        // Izvrsava ffmpeg2theora proces eksterno
        // </summary>
        // <param name="inputPath"></param>
        // <param name="parameters"></param>
        public void Exec(string inputPath, string parameters)
        {
            try
            {
                this._ffmpeg2TheoraProcess = new Process();

                // With Format's settings and input a.avi, the argument line becomes `-v 10 -a 5
                // "a.avi"`.
                this._ffmpeg2TheoraProcess.StartInfo.Arguments = "{0}".FormatWith(parameters) + " \"" + inputPath + "\"";

                this._ffmpeg2TheoraProcess.StartInfo.FileName = @"utils/ffmpeg2theora-0.29.exe";
                this._ffmpeg2TheoraProcess.StartInfo.UseShellExecute = false;
                this._ffmpeg2TheoraProcess.StartInfo.RedirectStandardOutput = true;
                this._ffmpeg2TheoraProcess.StartInfo.RedirectStandardError = true;
                this._ffmpeg2TheoraProcess.StartInfo.CreateNoWindow = true;
                this._ffmpeg2TheoraProcess.Start();
                // The exit code is not recorded, and the finally block closes the handle whether
                // or not the tool finished within the wait.
                this._ffmpeg2TheoraProcess.WaitForExit(120000);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
            }
            finally
            {
                this._ffmpeg2TheoraProcess.Close();
            }
        }

        // <summary>
        // Konvertuje video input fajla u Theora format
        // </summary>
        // <param name="inputVideoFilePath"></param>
        public void Format(string inputVideoFilePath)
        {
            // These set video quality 10 and audio quality 5 on ffmpeg2theora's quality scales.
            this.Exec(inputVideoFilePath, "-v 10 -a 5");
        }

        #endregion Methods
    }
}
