// Stands in for the Starksoft.Net.Ftp client (FtpClient and the types around it), with the members
// that WebElement calls: log in (Open), upload a file (PutFile) with progress and completion events,
// IsConnected, Close, Dispose. Every command goes to the server through System.Net.FtpWebRequest
// (USER/PASS, PASV or PORT, TYPE I or A, STOR), so transfers are real.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace Starksoft.Net.Ftp
{
    public enum TransferType { Binary, Ascii }

    public enum TransferMode { Active, Passive }

    /// <summary>What PutFile does with the remote file; Create writes it, replacing one that exists.</summary>
    public enum FileAction { Create }

    public class FtpException : Exception
    {
        public FtpException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>The server refused the user name or password.</summary>
    public class FtpLoginException : FtpException
    {
        public FtpLoginException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class TransferProgressEventArgs : EventArgs
    {
        public TransferProgressEventArgs(int bytesTransferred, int bytesPerSecond, TimeSpan elapsedTime)
        {
            BytesTransferred = bytesTransferred;
            BytesPerSecond = bytesPerSecond;
            ElapsedTime = elapsedTime;
        }

        /// <summary>Bytes sent since the previous event.</summary>
        public int BytesTransferred { get; }
        public int BytesPerSecond { get; }
        public TimeSpan ElapsedTime { get; }
    }

    public class TransferCompleteEventArgs : EventArgs
    {
        public TransferCompleteEventArgs(long bytesTransferred, TimeSpan elapsedTime)
        {
            BytesTransferred = bytesTransferred;
            ElapsedTime = elapsedTime;
        }

        public long BytesTransferred { get; }
        public TimeSpan ElapsedTime { get; }
    }

    public class OpenAsyncCompletedEventArgs : AsyncCompletedEventArgs
    {
        public OpenAsyncCompletedEventArgs(Exception error, bool cancelled) : base(error, cancelled, null) { }
    }

    public class FtpClient : IDisposable
    {
        private const int BufferSize = 8192;
        private NetworkCredential credentials;

        public FtpClient(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public string Host { get; }
        public int Port { get; }
        public TransferType FileTransferType { get; set; } = TransferType.Binary;
        public TransferMode DataTransferMode { get; set; } = TransferMode.Passive;

        /// <summary>True between a successful Open and Close.</summary>
        public bool IsConnected { get; private set; }

        public event EventHandler<TransferProgressEventArgs> TransferProgress;
        public event EventHandler<TransferCompleteEventArgs> TransferComplete;

        /// <summary>The library raises it after an asynchronous open, which WebElement never starts: Open reports by throwing.</summary>
        public event EventHandler<OpenAsyncCompletedEventArgs> OpenAsyncCompleted;

        /// <summary>Logs in (the server answers PWD); throws FtpLoginException when it refuses the login.</summary>
        public void Open(string user, string password)
        {
            credentials = new NetworkCredential(user, password);
            FtpWebRequest request = CreateRequest("", WebRequestMethods.Ftp.PrintWorkingDirectory);
            try
            {
                using (request.GetResponse()) { }
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                if (response != null && response.StatusCode == FtpStatusCode.NotLoggedIn)
                    throw new FtpLoginException(response.StatusDescription.Trim(), ex);
                throw new FtpException(ex.Message, ex);
            }
            IsConnected = true;
        }

        /// <summary>Uploads localPath to remotePath (relative to the login folder), raising TransferProgress and TransferComplete.</summary>
        public void PutFile(string localPath, string remotePath, FileAction action)
        {
            if (!IsConnected)
                throw new FtpException("The client is not connected.", null);
            FtpWebRequest request = CreateRequest(remotePath, WebRequestMethods.Ftp.UploadFile);
            Stopwatch watch = Stopwatch.StartNew();
            long total = 0;
            try
            {
                using (FileStream input = File.OpenRead(localPath))
                {
                    request.ContentLength = input.Length;
                    using (Stream output = request.GetRequestStream())
                    {
                        byte[] buffer = new byte[BufferSize];
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                            total += read;
                            double seconds = Math.Max(watch.Elapsed.TotalSeconds, 0.001);
                            TransferProgress?.Invoke(this, new TransferProgressEventArgs(read, (int)(total / seconds), watch.Elapsed));
                        }
                    }
                }
                using (request.GetResponse()) { }
            }
            catch (WebException ex)
            {
                throw new FtpException(ex.Message, ex);
            }
            TransferComplete?.Invoke(this, new TransferCompleteEventArgs(total, watch.Elapsed));
        }

        public void Close()
        {
            IsConnected = false;
        }

        public void Dispose()
        {
            Close();
            credentials = null;
        }

        private FtpWebRequest CreateRequest(string path, string method)
        {
            UriBuilder uri = new UriBuilder("ftp", Host, Port, "/" + path.TrimStart('/'));
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri.Uri);
            request.Method = method;
            request.Credentials = credentials;
            request.UseBinary = FileTransferType == TransferType.Binary;
            request.UsePassive = DataTransferMode == TransferMode.Passive;
            request.KeepAlive = false;
            request.Proxy = null;
            return request;
        }
    }
}
