/*
 * Exchanges command frames with a device over FTP, treating each command as one file transfer. The
 * constructor connects straight away. SendCommand then either downloads the file at the command's
 * path and turns it into a response, or uploads the command's payload to that path. One response
 * frame instance is reused across all downloads and handed to the response factory with the
 * command. Transfer failures inside SendCommand are logged at trace level and come back as a null
 * result instead of an exception.
 */
using System;
using FluentFTP;
using FluentFTP.Exceptions;
using Dratara.Infrastructure.Communication.VCX.Frame.Command;
using Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations;
using Dratara.Infrastructure.Communication.VCX.Frame.Response;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Base;
using Dratara.Infrastructure.Communication.VCX.Frame.Response.Frame;
using Dratara.Infrastructure.Communication.VCX.Objects;
using NLog;

namespace Dratara.Infrastructure.Communication.VCX.Communication.Client
{
    public class VCXClient : IDisposable
    {
        private readonly string _address;
        private readonly int _port;
        private readonly string _user;
        private readonly string _password;

        /// <summary>
        /// Created and connected in OpenConnection during construction; Dispose and Disconnect both
        /// act on this same instance.
        /// </summary>
        private FtpClient _ftp;

        private readonly VCXResponseFactory _responseFactory = new VCXResponseFactory();

        /// <summary>
        /// Shared by every RETRIEVE call: it is parsed in place and then passed to the factory, so
        /// each download overwrites what the previous one left in it.
        /// </summary>
        private VCXResponseFrame _responseFrame = new VCXResponseFrame();

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();


        public event EventHandler<FileTransferProgressChangedEventArgs> FileTransferProgressChanged;

        /// <summary>
        /// Converts the progress value into event args and raises the event synchronously; does
        /// nothing when there are no subscribers.
        /// </summary>
        public void InvokeFileTransferProgressChanged(int progress)
        {
            if (FileTransferProgressChanged != null)
            {
                FileTransferProgressChanged(this, new FileTransferProgressChangedEventArgs(progress));
            }
        }
        /// <summary>
        /// Connection errors from OpenConnection propagate out of the constructor, so no instance
        /// is returned unless Connect succeeded.
        /// </summary>
        public VCXClient(string address, int port, string user, string password)
        {
            _address = address;
            _port = port;

            _user = user;
            _password = password;
            try
            {
                OpenConnection();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null in every case except a successful RETRIEVE. A successful STORE, a failed
        /// transfer and an unhandled direction all give null, so callers cannot tell them apart by
        /// the result.
        /// </summary>
        public VCXResponse SendCommand(IVCXCommandFrame command)
        {
            switch (command.CommandDirection)
            {
                case VCXCommandDirection.RETRIEVE:
                    try
                    {
                        // DownloadBytes replaces this array through its out parameter, so the 4096
                        // size does not limit how much is downloaded.
                        var downloadDataBuffer = new byte[4096];

                        Action<FtpProgress> progress = p => {
                            // Negative progress values are skipped. The cast truncates the
                            // fraction, so 42.7 is reported as 42.
                            if (p.Progress >= 0 && command.ShowProgress == true)
                            {
                                this.InvokeFileTransferProgressChanged((int)p.Progress);
                            }
                        };

                        // An offset of 0 downloads the whole file from its start.
                        _ftp.DownloadBytes(out downloadDataBuffer, command.Path, 0, progress);

                        _responseFrame.Parse(downloadDataBuffer);

                        return (VCXResponse)_responseFactory.Create(command, _responseFrame);
                    }
                    catch (Exception ex)
                    {
                        _logger.Trace("SendCommand => " + ex.Message);
                    }
                    return null;

                case VCXCommandDirection.STORE:
                    try
                    {
                        // Overwrites any existing remote file, and the false argument means
                        // missing remote directories are not created.
                        _ftp.UploadBytes(command.Payload, command.Path, FtpRemoteExists.Overwrite, false);

                        return null;
                    }
                    catch (Exception ex)
                    {
                        _logger.Trace("SendCommand => " + ex.Message);
                    }
                    return null;
            }
            return null;
        }

        public void Dispose()
        {
            _ftp.Disconnect();
        }

        public void Disconnect()
        {
            _ftp.Disconnect();
        }

        private void OpenConnection()
        {
            _ftp = new FtpClient(_address, _user, _password);

            _ftp.Port = _port;

            // Passive data connections, and binary type so file bytes are not altered by
            // line-ending translation.
            _ftp.Config.DataConnectionType = FtpDataConnectionType.PASV;
            _ftp.Config.DownloadDataType = FtpDataType.Binary;
            _ftp.Config.UploadDataType = FtpDataType.Binary;

            // All three timeouts are in milliseconds, here 2 seconds each.
            _ftp.Config.ConnectTimeout = 2000;
            _ftp.Config.ReadTimeout = 2000;
            _ftp.Config.DataConnectionReadTimeout = 2000;

            _ftp.Connect();
        }
    }
}
