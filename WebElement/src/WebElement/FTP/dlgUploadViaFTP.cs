/*
 * Uploads every file under a local folder to an FTP server, keeping the subfolder layout under the
 * project's FTP root directory, and shows progress in a dialog. When the form is shown it queues
 * Upload on its own UI thread. Upload decrypts the stored password, connects an FtpClient, and for
 * each file makes sure every remote directory exists before calling PutFile; those checks use
 * separate FtpWebRequest calls. Transfer progress events go back through Invoke to update a label
 * and the newest list entry. The Stop, Cancel and Done buttons steer the loop through the shared
 * paused and cancelJob flags, which the loop checks between files.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using QUARITIX.Crypto;
using Starksoft.Net.Ftp;

#endregion

namespace WebElement.FTP {
    public class dlgUploadViaFTP : DevExpress.XtraEditors.XtraForm {
        private IContainer components;

        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControl1;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDone;
        private System.Windows.Forms.Label tslTransferProgress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;

        /// <summary>
        /// Set by the Cancel and Done buttons and read by the upload loop, its directory loop and
        /// its pause loop. It is never reset, so one dialog instance runs one job.
        /// </summary>
        private bool cancelJob = false;
        /// <summary>
        /// Toggled by btnStop_Click. While true, the upload loop waits after its current file.
        /// </summary>
        private bool paused = false;
        /// <summary>
        /// Local root folder. Its full path is cut off each file's full path to get the remote
        /// relative path.
        /// </summary>
        string folderWithFiles = "";

        /// <summary>
        /// Created per run in Upload, which subscribes its events and closes and disposes it in a
        /// finally block.
        /// </summary>
        private FtpClient ftp;

        enum InputSource {
            TreeView = 0,
            GridView = 1,
            DragDrop = 2
        }

        /// <summary>
        /// In this class, only Upload is assigned and only DirectoryListing is tested, where it
        /// silences progress updates.
        /// </summary>
        enum UserAction {
            None = 0,
            Download = 1,
            DownloadOpen = 2,
            DownloadEdit = 3,
            Upload = 4,
            UploadEdit = 5,
            DirectoryListing = 6,
            FxpCopy = 7
        }

        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(dlgUploadViaFTP));
            this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDone = new DevExpress.XtraEditors.SimpleButton();
            this.tslTransferProgress = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListBoxControl1
            // 
            resources.ApplyResources(this.imageListBoxControl1, "imageListBoxControl1");
            this.imageListBoxControl1.Name = "imageListBoxControl1";
            this.imageListBoxControl1.ToolTip = null;
            this.imageListBoxControl1.ToolTipTitle = null;
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.ToolTip = null;
            this.btnStop.ToolTipTitle = null;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ToolTip = null;
            this.btnCancel.ToolTipTitle = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDone
            // 
            resources.ApplyResources(this.btnDone, "btnDone");
            this.btnDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDone.Name = "btnDone";
            this.btnDone.ToolTip = null;
            this.btnDone.ToolTipTitle = null;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // tslTransferProgress
            // 
            resources.ApplyResources(this.tslTransferProgress, "tslTransferProgress");
            this.tslTransferProgress.ImageKey = null;
            this.tslTransferProgress.Name = "tslTransferProgress";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.LineVisible = true;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.ShowLineShadow = false;
            this.labelControl3.ToolTip = null;
            this.labelControl3.ToolTipTitle = null;
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.AccessibleDescription = resources.GetString("progressBarControl1.Properties.AccessibleDescription");
            this.progressBarControl1.Properties.AccessibleName = resources.GetString("progressBarControl1.Properties.AccessibleName");
            this.progressBarControl1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl1.Properties.Appearance.GradientMode")));
            this.progressBarControl1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl1.Properties.Appearance.Image")));
            this.progressBarControl1.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl1.Properties.AppearanceDisabled.GradientMode")));
            this.progressBarControl1.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl1.Properties.AppearanceDisabled.Image")));
            this.progressBarControl1.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl1.Properties.AppearanceFocused.GradientMode")));
            this.progressBarControl1.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl1.Properties.AppearanceFocused.Image")));
            this.progressBarControl1.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl1.Properties.AppearanceReadOnly.GradientMode")));
            this.progressBarControl1.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl1.Properties.AppearanceReadOnly.Image")));
            this.progressBarControl1.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControl1.Properties.AutoHeight")));
            this.progressBarControl1.ToolTip = null;
            this.progressBarControl1.ToolTipTitle = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.tslTransferProgress);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.imageListBoxControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgUploadViaFTP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only stores the folder. All work starts from OnShown, so the form must be shown before
        /// anything is uploaded.
        /// </summary>
        public dlgUploadViaFTP(string folderWithFiles)
            : base() {
            InitializeComponent();
            this.folderWithFiles = folderWithFiles;
        }

        /// <summary>
        /// Done is disabled until the run ends and Stop is enabled for pausing. BeginInvoke queues
        /// Upload to run after the form has displayed, so the dialog paints before the blocking
        /// upload starts.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            base.OnShown(e);

            this.btnDone.Enabled = false;
            btnStop.Enabled = true;

            // This catch covers only queuing the call. Exceptions thrown inside Upload itself are
            // not caught here.
            try {
                this.BeginInvoke((MethodInvoker)Upload);
            }
            catch (Exception ex) {
                MessageBox.Show(this, ex.Message + "Please submit that bug Northwind Soft.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Upload() {
			string decryptedPassword = "";
			try
			{
				if (string.IsNullOrEmpty(ClassMyProjectGlobal.myProject.FTPPassword))
				{
					ClassMyProjectGlobal.myProject.FTPPassword = QUARITIXStringAndFileCrypto.Decrypt("", WebElement.Properties.Settings.Default.SettingsPasswordPass);
				}

				// Any exception from either decryption is swallowed, and the login below goes
				// ahead with whatever decryptedPassword holds.
				decryptedPassword = QUARITIXStringAndFileCrypto.Decrypt(ClassMyProjectGlobal.myProject.FTPPassword,
                                            WebElement.Properties.Settings.Default.SettingsPasswordPass);

			}
			catch (Exception) {
				
			}
            
            // Lets the freshly shown dialog repaint before the connection attempt blocks the UI
            // thread.
            Application.DoEvents();

            if (!string.IsNullOrEmpty(folderWithFiles)) {
                // Collapses doubled separators, for example C:\\site becomes C:\site, so the
                // prefix cut at the start of the loop matches GetFullPath output.
                folderWithFiles = folderWithFiles.Replace(@"\\", @"\").Replace("//", "/");
            }
            
            // A missing folder is created so that GetFiles does not throw. The new folder is
            // empty, so the run finds no files.
            if(!Directory.Exists(folderWithFiles))
            {
                Directory.CreateDirectory(folderWithFiles);


            }

            // Includes files in all subfolders. The count becomes totalCount for the percentage.
            string[] files = Directory.GetFiles(folderWithFiles, "*", SearchOption.AllDirectories);
            ArrayList createdFolders = new ArrayList();

            int port = 21;
            // TryParse sets port to 0 on failure, so 21 is put back explicitly.
            if (!Int32.TryParse(ClassMyProjectGlobal.myProject.FTPPort, out port)) port = 21;
            ftp = new FtpClient(ClassMyProjectGlobal.myProject.FTPAddress, port);
            // Binary: in ASCII mode the server rewrites line ends, which corrupts images and other binary files.
            ftp.FileTransferType = TransferType.Binary;
            ftp.DataTransferMode = TransferMode.Passive;

            imageListBoxControl1.Items.Clear();
            ftp.TransferProgress += new EventHandler<TransferProgressEventArgs>(ftp_TransferProgress);
            ftp.TransferComplete += new EventHandler<TransferCompleteEventArgs>(ftp_TransferComplete);
            ftp.OpenAsyncCompleted += ftp_OpenAsyncCompleted;
            try {
                // Connects and logs in synchronously. On failure the message is shown and Upload
                // returns before the loop runs.
                ftp.Open(ClassMyProjectGlobal.myProject.FTPUserName, decryptedPassword);

            }
            catch (Exception ex) {
                MessageBox.Show(this, ex.Message);
                return;
            }

            // Set so that ftp_TransferProgress does not drop progress events during PutFile.
            _userAction = UserAction.Upload;
            progressBarControl1.EditValue = 0;
            int cnt = 0;
            int failed = 0;
            int totalCount = files.Length;
            foreach (var f in files) {
                try {
                    FileInfo fileInfo = new FileInfo(f);
                    // Example: with folderWithFiles C:\site and file C:\site\img\a.png, rootPath
                    // is \img\a.png. With FTPRootDirectory /www, path becomes /www/img/a.png.
                    string rootPath = System.IO.Path.GetFullPath(f).Replace(System.IO.Path.GetFullPath(folderWithFiles), "");
                    string path = string.Format("{0}{1}", ClassMyProjectGlobal.myProject.FTPRootDirectory, rootPath).Replace("\\", "/");
                    // Cutting the file name off the end leaves only the directory part, which is
                    // then split on '/'. "/www/img/" splits into "", "www", "img", "", and the
                    // empty pieces are skipped below.
                    var paths = path.Substring(0, path.Length - fileInfo.Name.Length).Split(new char[] { '/' });
                    string createdPath = "";
                    foreach (var p in paths) {
                        if (cancelJob) break;
                        if (string.IsNullOrEmpty(p)) {
                            continue;
                        }

                        // Builds the prefix one directory at a time. For /www/img/ this gives www,
                        // then www/img, so parent directories are checked before their children.
                        createdPath += p;
                        string ftpCreatedPath = string.Format("ftp://{0}:{2}/{1}", ClassMyProjectGlobal.myProject.FTPAddress, createdPath, port);
                        // createdFolders holds URLs already known to exist, so each directory is
                        // checked at most once per run. A directory that could not be created is
                        // not recorded and is tried again for the next file.
                        if (createdFolders.IndexOf(ftpCreatedPath) == -1) {
                            // Existence check and MKD go through FtpWebRequest on their own
                            // connections with the same credentials, not through the ftp client.
                            if (!FtpDirectoryExists(ftpCreatedPath, ClassMyProjectGlobal.myProject.FTPUserName, decryptedPassword)) {
                                if (!CreateFolder(ftpCreatedPath, ClassMyProjectGlobal.myProject.FTPUserName, decryptedPassword)) {
                                    // No continue: the "/" below must still follow this segment.
                                }
                                else {

                                    createdFolders.Add(ftpCreatedPath);
                                }
                            }
                            else {
                                createdFolders.Add(ftpCreatedPath);
                            }

                        }


                        createdPath += "/";
                    }
                    // The list entry is added before the transfer because ProgressBarUpdate
                    // overwrites the last item while PutFile runs.
                    this.imageListBoxControl1.Items.Add(path);
                    ftp.PutFile(f, path, FileAction.Create);

                    // Replaces the last progress text on that entry with the final status.
                    imageListBoxControl1.Items[imageListBoxControl1.Items.Count - 1].Value = string.Format("{0} - Uploaded!", path);
                    cnt++;
                    // Integer percentage. For example, 3 of 8 files gives 300 / 8 = 37. totalCount
                    // is at least 1 here, because the loop body only runs when files exist.
                    int pc = (cnt * 100) / totalCount;
                    this.progressBarControl1.EditValue = pc;
                    // Upload runs on the UI thread, so this pause and DoEvents are what let the
                    // dialog repaint and react to Stop, Cancel and Done clicks between files.
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    // Polls every 250 ms and keeps pumping messages, so the resume or cancel click
                    // can be seen. It leaves the loop on either.
                    while (paused) {
                        System.Threading.Thread.Sleep(250);
                        if (cancelJob) break;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    if (cancelJob) break;
                }
                catch (Exception ex) {
                    // A failing file is counted and logged in red, and the loop moves on to the
                    // next file.
                    failed++;
                    DialogAppend(ftp, string.Format("{0} - {1}", f, ex.Message), Color.Red);
                }
            }

            string result = failed == 0 ? Properties.Resources.JobCompleted : string.Format("{0} of {1} file(s) could not be uploaded.", failed, totalCount);
            tslTransferProgress.Text = result;
            // The summary box is skipped after Cancel or Done, but the label still shows the
            // result.
            if (!cancelJob)
                MessageBox.Show(this, result, Application.ProductName, MessageBoxButtons.OK, failed == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);

            try {
                try {
                    this.btnDone.Enabled = true;
                    btnStop.Enabled = false;

                    // Recursively deletes the folder at UtilitiesClass.userApplicationPath. The
                    // catch ignores failures, so the client is still closed below.
                    Directory.Delete(UtilitiesClass.userApplicationPath, true);

                }
                catch { }
            }
            finally {
                // Runs even if the enabling or deleting above throws, so the connection is always
                // released.
                if (ftp != null) {
                    if (ftp.IsConnected) {
                        ftp.Close();
                    }
                    ftp.Dispose();
                }
            }
        }

        void ftp_TransferComplete(object sender, TransferCompleteEventArgs e) {
        }

        void ftp_TransferProgress(object sender, TransferProgressEventArgs e) {
            // Listing traffic is not reported as upload progress.
            if (_userAction == UserAction.DirectoryListing) return;


            UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(ProgressBarUpdate);
            // Invoke runs ProgressBarUpdate on the form's thread and waits for it, since it
            // touches the label and the list.
            Invoke(updatePbDelegate, new object[] { e.BytesTransferred, e.BytesPerSecond, e.ElapsedTime });

        }

        void ProgressBarUpdate(int bytesTransferred, int bytesPerSecond, TimeSpan elapsedTime) {

            // _bytesTransferred is not reset between files, so the displayed amount is the total
            // for the whole run.
            _progBarStepBytes += bytesTransferred;
            _bytesTransferred += bytesTransferred;
            bool updateBar = false;
            string progressMessage = string.Empty;
            int bytesPerProgBarUnit = 0;

            // In Kilobyte mode, with 512-byte events the step reaches 512, then 1024, which is not
            // above 1024, then 1536. That third event triggers an update and resets the step. In
            // Byte mode every event updates.
            switch (_progBarUnit) {
                case ProgressBarUnit.Byte:
                    bytesPerProgBarUnit = 1;
                    updateBar = true;
                    progressMessage = "bytes";
                    break;
                case ProgressBarUnit.Kilobyte:
                    bytesPerProgBarUnit = 1024;
                    if (_progBarStepBytes > 1024) {
                        updateBar = true;
                    }
                    progressMessage = "KB";
                    break;
                case ProgressBarUnit.Megabyte:
                    bytesPerProgBarUnit = 1048576;
                    if (_progBarStepBytes > 1048576) {
                        updateBar = true;
                    }
                    progressMessage = "MB";
                    break;
            }

            if (updateBar) {
                _progBarStepBytes = 0;
            }

            // Megabyte mode also refreshes the text on every event; only the step counter waits
            // for a full megabyte.
            if (updateBar || (!updateBar && _progBarUnit == ProgressBarUnit.Megabyte) )
            {
                // Example: 3072 bytes in Kilobyte mode formats as "3". bytesPerSecond / 1024 is
                // integer division, and the time parts are zero-padded to two digits.
                object[] progressMsgArgs = new object[] { (_bytesTransferred * 1.0f / bytesPerProgBarUnit).ToString("#.##"),
                                                  progressMessage, bytesPerSecond / 1024,
                                                  elapsedTime.Hours.ToString("0#"),
                                                  elapsedTime.Minutes.ToString("0#"),
                                                  elapsedTime.Seconds.ToString("0#")};

                string msg = string.Format("{0} {1} transferred at {2} Kb/sec; elapsed time {3}:{4}:{5}", progressMsgArgs);

                tslTransferProgress.Text = msg;
                // Writes into the newest list entry, which during an upload is the file currently
                // being transferred.
                imageListBoxControl1.Items[imageListBoxControl1.Items.Count - 1].Value = msg;
                }
        }

        private delegate void UpdateProgressBarDelegate(int bytesTransferred, int bytesPerSecond, TimeSpan elapsedTime);


        /// <summary>
        /// Login failures get their own status text so they can be told apart from network or other
        /// errors.
        /// </summary>
        private void AfterOpenAsyncHandleError(object sender, OpenAsyncCompletedEventArgs e) {
            if (e.Error is FtpLoginException) {
                tslTransferProgress.Text = "Login Error";
                DialogAppend((FtpClient)sender,
                    string.Format("A login error occured. {0}", e.Error.Message),
                    Color.Red);
            }
            else if (e.Error != null) {
                tslTransferProgress.Text = "Error";
                DialogAppend((FtpClient)sender, e.Error.Message, Color.Red);
            }
        }

        /// <summary>
        /// Each log line is prefixed with the client's host in brackets.
        /// </summary>
        private void DialogAppend(FtpClient client, string text, Color textColor) {
            this.imageListBoxControl1.Items.Add(
                string.Format("[{0}] {1}", client.Host, text));
        }

        /// <summary>
        /// Clears the connecting flag in every case. On error it logs the error and then closes the
        /// client.
        /// </summary>
        private void ftp_OpenAsyncCompleted(object sender, OpenAsyncCompletedEventArgs e) {
            _connecting = false;

            if (e.Error != null) {
                AfterOpenAsyncHandleError(sender, e);
                CloseFtp(ftp, false);
            }
            else if (e.Cancelled) {
                tslTransferProgress.Text = "Cancelled";
                DialogAppend((FtpClient)sender, "Connection cancelled.", Color.Red);
            }
            else {
                try {
                    tslTransferProgress.Text = "Connected";
                }
                catch (Exception ex) {
                    tslTransferProgress.Text = "Error";
                    DialogAppend((FtpClient)sender, ex.Message, Color.Red);
                }
            }
        }

        /// <summary>
        /// Closes only a connected client and logs the outcome. Exceptions are logged instead of
        /// rethrown, so callers in handlers keep running.
        /// </summary>
        private void CloseFtp(FtpClient client, bool removeRootNode) {
            try {
                if (client != null) {
                    if (client.IsConnected) {
                        client.Close();
                        DialogAppend(client, "Connection closed.", Color.Green);
                    }
                }
            }
            catch (Exception ex) {
                DialogAppend(client, ex.Message, Color.Red);
            }
        }
        /// <summary>
        /// Sends MKD for the full URL and returns false on any exception, for example when the
        /// server refuses or the parent directory is missing. Parents are created first by the
        /// caller's order.
        /// </summary>
        private bool CreateFolder(string directoryPath, string ftpUser, string ftpPassword) {
            try {
                FtpWebRequest reqFtp = (FtpWebRequest)WebRequest.Create(new Uri(directoryPath));
                reqFtp.Method = WebRequestMethods.Ftp.MakeDirectory;
                reqFtp.UseBinary = true;
                reqFtp.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                using (FtpWebResponse response = (FtpWebResponse)reqFtp.GetResponse()) {
                    using (Stream ftpStream = response.GetResponseStream()) {
                        ftpStream.Close();
                    }
                    response.Close();
                }
            }
            catch (Exception ex) {
                return false;
            }
            return true;
        }



        /// <summary>
        /// Listing the directory URI (NLST) makes the request fail when the path does not exist;
        /// PWD would not tell, as some FtpWebRequest builds send it without entering the path.
        /// Any WebException counts as "does not exist", including a login or network failure.
        /// </summary>
        public bool FtpDirectoryExists(string directoryPath, string ftpUser, string ftpPassword) {
            // Only a WebException yields false. An invalid URI string makes WebRequest.Create
            // throw UriFormatException, which reaches the caller.
            bool IsExists = true;
            try {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(directoryPath);
                request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
            }
            catch (WebException ex) {
                IsExists = false;
            }
            return IsExists;
        }
        /// <summary>
        /// Completes a BeginGetRequestStream started with an FtpState. It streams the file, then
        /// chains to EndGetResponseCallback. Every failure path sets OperationComplete so that a
        /// thread waiting on it wakes.
        /// </summary>
        private void EndGetStreamCallback(IAsyncResult ar) {
            FtpState state = ((FtpState)(ar.AsyncState));

            Stream requestStream = null;

            // End the asynchronous call to get the request stream.
            try {
                requestStream = state.Request.EndGetRequestStream(ar);

                // Copy the file contents to the request stream.
                const int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];
                int readBytes = 0;
                int total = 0;
                using (FileStream fs = File.OpenRead(state.FileName)) {
                    // Copies in 2048-byte chunks. The last pass reads 0 bytes and writes nothing
                    // before the loop ends.
                    do {
                        readBytes = fs.Read(buffer, 0, bufferSize);
                        requestStream.Write(buffer, 0, readBytes);
                        total += readBytes;
                    } while (readBytes != 0);
                }
                string msg = string.Format("Writing {0} bytes to the stream.", total);

                SetLabelLogDelegate setLogDelegate = new SetLabelLogDelegate(SetLabelLog);
                // The label belongs to the UI thread, so the message is posted through Invoke from
                // this callback thread.
                Invoke(setLogDelegate, new object[] { tslTransferProgress, msg });

                requestStream.Close();

                // Asynchronously get the response to the upload request.
                state.Request.BeginGetResponse(new AsyncCallback(EndGetResponseCallback), state);
                return;
            }
            // Return exceptions to the main application thread.
            catch (Exception e) {
                Console.WriteLine("Could not get the request stream.");
                state.OperationException = e;
                state.OperationComplete.Set();
                return;
            }
        }


        protected delegate void SetLogDelegate(DevExpress.XtraEditors.ImageListBoxControl control, object value, int image);

        private void SetLog(DevExpress.XtraEditors.ImageListBoxControl control, object value, int image) {
            control.Items.Add(value);
        }

        protected delegate void SetLabelLogDelegate(Label control, object value);

        /// <summary>
        /// Refresh repaints at once, because the UI thread may be busy and not painting.
        /// </summary>
        private void SetLabelLog(Label control, object value) {
            control.Text = value.ToString();
            control.Refresh();
        }
        /// <summary>
        /// Last step of the async chain. It stores the server's status text, or the exception, then
        /// signals OperationComplete.
        /// </summary>
        private void EndGetResponseCallback(IAsyncResult ar) {
            // Get the return state information.
            FtpState state = ((FtpState)(ar.AsyncState));

            FtpWebResponse response = null;

            // End the asynchronous call to get the response.
            try {
                response = (FtpWebResponse)(state.Request.EndGetResponse(ar));
                response.Close();
                state.StatusDescription = response.StatusDescription;

                // Signal the main application thread that
                // the operation is complete.
                state.OperationComplete.Set();

            }
            // Return exceptions to the main application thread.
            catch (Exception e) {
                Console.WriteLine("Error getting response.");
                state.OperationException = e;
                state.OperationComplete.Set();
            }
        }

        #region GUI Buttons

        private void btnCancel_Click(object sender, EventArgs e) {
            cancelJob = true;
        }

        /// <summary>
        /// The button caption doubles as its state. When it equals AccessibleName the click pauses
        /// and the caption switches to AccessibleDescription; any other caption means resume. Done
        /// stays usable only while paused.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e) {
            if (btnStop.Text == btnStop.AccessibleName) {
                paused = true;
                btnStop.Text = btnStop.AccessibleDescription;
                btnDone.Enabled = true;
                tslTransferProgress.Text = btnStop.AccessibleName;
                this.imageListBoxControl1.Items.Add("Uploading paused...By user");
            }
            else {
                btnStop.Text = btnStop.AccessibleName;

                btnDone.Enabled = false;

                paused = false;
            }
        }

        /// <summary>
        /// Besides closing through its OK DialogResult, Done sets cancelJob so that a loop still
        /// running stops at its next check.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e) {
            cancelJob = true;

        }
        #endregion

        private delegate void CloseFtpDelegate(FtpClient client, bool removeRootNode);

        /// <summary>
        /// Sets the divisor and refresh threshold in ProgressBarUpdate: 1, 1024 or 1048576 bytes
        /// per unit.
        /// </summary>
        private enum ProgressBarUnit {
            Byte = 0,
            Kilobyte = 1,
            Megabyte = 2
        }

        private delegate void UpdateDialogDelegate(FtpClient client, string text, Color textColor);

        UserAction _userAction;
        int _bytesTransferred = 0;
        bool _connecting = false;
        /// <summary>
        /// Bytes since the last refresh. Only used for the Kilobyte and Megabyte thresholds.
        /// </summary>
        int _progBarStepBytes = 0;
        ProgressBarUnit _progBarUnit;

        /// <summary>
        /// Disposes the designer container. The FTP client is disposed by Upload itself.
        /// </summary>
        protected override void Dispose(bool disposing) {

            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }

}
