using System;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.Drawing;
using Microsoft.Win32;




namespace GarvoLor
{
    public partial class extConsole : Form
    {
        public extConsole()
        {
            InitializeComponent();
            // Static handle to the console; each new instance replaces it, so other code always
            // reaches the most recently built one.
            globalRef = this;
            // Starts at height 225, which leaves the email panel (placed at y=206) outside the
            // window; btnEmail_Click grows it to 406 to show the panel.
            this.Size = new Size(473, 225);
        }
        public static extConsole globalRef;
        
        private Form1 _console;
        public Form1 SHOWconsole
        {
            get { return _console; }
            set { _console = value; }
        }

        public string consoleSavePath;
        // How much of rtfConsole's text is already in the log file.
        private int consoleSavedLength;
        
        private void extConsole_Load(object sender, EventArgs e)
        {
        }

        

        /// <summary>
        /// Checking asks for a log file and then starts the 5000 ms timer; a cancelled dialog
        /// keeps the file chosen before, and with none the box is cleared again.
        /// </summary>
        private void cbxSaveConsole_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSaveConsole.CheckState == CheckState.Checked)
            {
                SaveConsoleLogStart();
                if (consoleSavePath == null)
                {
                    cbxSaveConsole.Checked = false;
                    return;
                }
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        // THIS TEXTWRITER WILL OVERWRITE FILE EACH TIME A NEW CONSOLE LOG FILE IS SAVED
        public void SaveConsoleLogStart()
        {
            Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
            saveFileDialog1.FileName = "ConsoleLog.txt";
            saveFileDialog1.Filter = "Config files (*.txt)|*.txt";
            saveFileDialog1.Title = "Save Console Log";
           
            
            // Only an OK result sets consoleSavePath; a cancel keeps whatever path was set before.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                consoleSavePath = saveFileDialog1.FileName;
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    StreamWriter logStart = new StreamWriter(myStream, Encoding.ASCII);
                    DateTime currentTime = System.DateTime.Now;
                    string timeToSave = string.Format("{0}{1}{2}{3}", "Log Start Time: ",
                                                      currentTime.ToShortDateString(), 
                                                      " - ",currentTime.ToShortTimeString() );
                    // The dialog stream creates or truncates the file, so closing it here leaves
                    // an empty file that the append writer below starts with the header.
                    logStart.Close();

                    logStart = new StreamWriter(consoleSavePath, true, Encoding.ASCII);
                    logStart.AutoFlush = false;
                    // The header is the start time, a dashed rule and a blank line.
                    logStart.WriteLine(timeToSave);
                    logStart.WriteLine("--------------");
                    logStart.WriteLine("  ");
                    logStart.Flush();
                    logStart.Close();
                    logStart.Close();
                    myStream.Close();
                    
                }
            }
        }



        
        /// <summary>
        /// With logging on, text goes into rtfConsole directly; with it off, updateConsole is used,
        /// which marshals to the UI thread.
        /// </summary>
        public void UpdateTextBox(string text)
        {
            try
            {
                string filePath = consoleSavePath;
                if (cbxSaveConsole.CheckState == CheckState.Checked)
                {
                    // Once the box holds 100000 characters, its text not yet in the file and the
                    // passed text are appended to the file and the box is cleared instead of
                    // appended to.
                    if (rtfConsole.Text.Length >= 100000)
                    {
                        StreamWriter logWriter = new StreamWriter(filePath, true, Encoding.ASCII);
                        logWriter.AutoFlush = false;
                        logWriter.Write(rtfConsole.Text.Substring(consoleSavedLength) + text + "\n");
                        logWriter.Flush();
                        logWriter.Close();
                        rtfConsole.Text = "";
                        consoleSavedLength = 0;
                        rtfConsole.Refresh();
                    }
                    else
                    {
                        rtfConsole.AppendText(text + "\n");
                        rtfConsole.Focus();
                    }
                }

                else
                {
                    updateConsole(text);
                }
            }
            catch (IOException Err)
            {
                // Only IOException is caught; other exceptions reach the caller.
                MessageBox.Show(Err.Message);
            }
        }




        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first means the next 5000 ms interval is counted from the end of this
            // write.
            timer1.Stop();
            rtfConsole.SelectAll();
            // Text gives the same as SelectedText after SelectAll, which Mono leaves empty after
            // AppendText.
            string consoleText = rtfConsole.Text;
            // Only the text added since the last write is appended to the log file; the box
            // keeps showing it.
            try
            {
                if (consoleText.Length > consoleSavedLength)
                {
                    StreamWriter logWriter = new StreamWriter(consoleSavePath, true, Encoding.ASCII);
                    logWriter.Write(consoleText.Substring(consoleSavedLength));
                    logWriter.Close();
                }
                consoleSavedLength = consoleText.Length;
            }
            catch (IOException Err)
            {
                MessageBox.Show(Err.Message);
            }

            timer1.Enabled = true;
            timer1.Start();
        }



        private void extConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close only hides the form, so the instance, its text and globalRef stay
            // alive for reuse.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }


        // This sends email only, no attachment
        // SENDS AND CLEARS CONSOLE DATA
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                SmtpClient mySmtpClient = new SmtpClient("mail.example");

                // create the mail message
                MailMessage sendingEmail = new MailMessage(tbxEmailAddress.Text, "console@mail.example");

                //set the content
                sendingEmail.Body = "User's Comment: " + rtfComment.Text + "\r\n ==================================== \r\n" + rtfConsole.Text;
                sendingEmail.Subject = tbxSubj.Text;

                // add credentials
                mySmtpClient.Credentials = new NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
                mySmtpClient.Port = 587;
                // STARTTLS, so the credentials and the message cross the network encrypted
                mySmtpClient.EnableSsl = true;

                // send the message
                mySmtpClient.Send(sendingEmail);
                
                MessageBox.Show("Email Sent Successfully!!");

                // The console is cleared and the email panel collapsed only after a successful
                // send; on failure both stay as they are so the send can be retried.
                btnClearConsole_Click(this, new EventArgs());
                btnEmail_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot send message: " + ex.Message);
            }

        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the open/closed state, so the captions here must match
            // the ones set below and in the designer.
            if (this.btnEmail.Text == "Open Email Utility")
            {
                do
                {
                    // Grows one pixel per pass, 181 passes from 225 to 406.
                    this.Height += 1;
                } while (this.Height < 406);
                btnEmail.Text = "Close Email Utility";
            }
            else
            {
                do
                {
                    this.Height -= 1;
                } while (this.Height > 225);
                btnEmail.Text = "Open Email Utility";
            }

        }

        //delegate used when updating the console text from another thread
        private delegate void updateConsoleDisplay(string newText);

        //updates the console text as required.
        public void updateConsole(string newText)
        {
            // Calls from other threads are re-invoked on the thread that owns rtfConsole, since
            // the control may only be touched there.
            if (rtfConsole.InvokeRequired == true)
            {
                updateConsoleDisplay d = new updateConsoleDisplay(updateConsole);
                rtfConsole.Invoke(d, new object[] { newText });
            }
            else if(rtfConsole.Text.Length < 1)
            {
                rtfConsole.Text = newText + "\n";
            }
            else
            {
                rtfConsole.AppendText(newText + "\n");
            }
        }       
        
        
        
        
        
        
        
        
        
        
        
        private void btnClearConsole_Click(object sender, EventArgs e)
        {
            rtfConsole.Clear();
            consoleSavedLength = 0;
            // Must follow Clear, because Clear raises TextChanged, which enables the button again.
            btnClearConsole.Enabled = false;
        }

        private void rtfConsole_TextChanged(object sender, EventArgs e)
        {
            btnClearConsole.Enabled = true;
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            this.Hide();
        }



        #region Exceptions Handling

        /// <summary>
        /// Logs an error message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="module"></param>
        public void Error(string message, string module )
        {
            WriteEntry(message, "error", module );
        }

        /// <summary>
        /// Logs an exception
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="module"></param>
        public void Error(Exception ex, string module)
        {
            WriteEntry(ex.Message, "error", module);
        }

        /// <summary>
        /// Logs a warning message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="module"></param>
        public void Warning( string message, string module )
        {
            WriteEntry(message, "warning", module );
        }

        /// <summary>
        /// Logs an information message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="module"></param>
        public void Info(string message, string module)
        {
            WriteEntry(message, "info", module );
        }

        private void WriteEntry( string message, string type, string module )
        {
            // One comma-separated line: time, type, module, message, e.g. "yyyy-MM-dd
            // HH:mm:ss,warning,Serial,Port closed"; commas inside the message are not escaped.
            string tofile = "{0},{1},{2},{3}";
            string formattedString = string.Format(tofile,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                type, module, message);

            UpdateTextBox(formattedString);
        }
          
         


        #endregion

        public void CloseConsole()
        {
            // Close raises FormClosing, whose handler cancels it, so this hides the form rather
            // than disposing it.
            this.Close();
        }
    }
}
