using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace VelsaBex
{
    public partial class DownloadLogForm : Form
    {
        /// <summary>
        /// A dictionary to map the result code to its respective message.
        /// The string will be the mapped value of the Key to the Dictionary.
        /// </summary>
        private Dictionary<int, string> statusToMessageMap;
        /// <summary>
        /// The colour number of the third appendLog overload indexes this array: 0 is black, 2 red,
        /// 5 yellow.
        /// </summary>
        private Color[] colorList = { Color.Black, Color.Blue, Color.Red, Color.Green, Color.Brown, Color.Yellow };

        public const int RESULT_OK = 500;
        public const int RESULT_ERROR = 1000;

        public DownloadLogForm()
        {
            InitializeComponent();
        }

        #region Function Methods
        /// <summary>
        /// Initialize the status to message map with the result code and value message.
        /// </summary>
        public void InitializeStatusToMessageMap()
        {
            // Creates an empty map on each call, replacing any earlier one.
            this.statusToMessageMap = new Dictionary<int, string>();
        }

        /// <summary>
        /// Overloaded method to append a log to the logBox.
        /// Add the respective message of the mapped value based on the status code.
        /// </summary>
        /// <param name="isError">Flag to check if it is an unexpected result code.</param>
        /// <param name="statusCode">Result code that has been called and captured by special TextWriter</param>
        public void appendLog(bool isError, uint statusCode)
        {
            /*add the log in a different Thread (Thread 2) to the form 's Thread (Thread 1)
             This logic of code is to avoid cases failing where the log is getting called twice.*/
            downLogTbx.Invoke((MethodInvoker)delegate
            {
                // Invoke runs this on the thread that owns downLogTbx and the caller waits until
                // it returns, so entries from several threads are added one at a time.
                if (isError)
                {
                    //teh log is appended in red color text to be underlined that it is an error.
                    downLogTbx.SelectionColor = Color.Red;
                    // A status code missing from statusToMessageMap throws KeyNotFoundException
                    // here; the map must have been created by InitializeStatusToMessageMap first.
                    downLogTbx.AppendText(String.Format("{0}Error: {1}\r\n\r\n", System.DateTime.Now.ToString(), statusToMessageMap[(int)statusCode]));
                }
                else
                {
                    // Resetting to ForeColor, white after Load, keeps an earlier red error colour
                    // from carrying over to this entry.
                    downLogTbx.SelectionColor = downLogTbx.ForeColor;
                    downLogTbx.AppendText(String.Format("{0}{1}\r\n\r\n", System.DateTime.Now.ToString(), statusToMessageMap[(int)statusCode]));
                }
            });
        }

        /// <summary>
        /// Overloaded method to append a log to the logBox.
        /// Works on the string that has been passed to add to logBox.
        /// </summary>
        /// <param name="isError">Flag to check if it is an unexpected result code.</param>
        /// <param name="statusMessage">Chanracter string that has to be added to teh logBox.</param>
        public void appendLog(bool isError, String statusMessage)
        {
            /*add the log in a different Thread (Thread 2) to the form 's Thread (Thread 1)
             This logic of code is to avoid cases failing where the log is getting called twice.*/
            downLogTbx.Invoke((MethodInvoker)delegate
            {
                if (isError)
                {
                    //teh log is appended in red color text to be underlined that it is an error.
                    downLogTbx.SelectionColor = Color.Red;
                    // Timestamp and message are joined with no space, and each entry ends with a
                    // blank line.
                    downLogTbx.AppendText(String.Format("{0}Error: {1}\r\n\r\n", System.DateTime.Now.ToString(), statusMessage));
                }
                else
                {
                    downLogTbx.SelectionColor = downLogTbx.ForeColor;
                    downLogTbx.AppendText(String.Format("{0}{1}\r\n\r\n", System.DateTime.Now.ToString(), statusMessage));
                }
            });
        }

        /// <summary>
        /// Overloaded method to append a log to the logBox.
        /// Works on the string that has been passed to add to logBox.
        /// </summary>
        /// <param name="colorNum">Color number and corresponding to the color number, color is set.</param>
        ///<param name="fontSize">Font size of the added text.</param>
        /// <param name="statusMessage">Chanracter string that has to be added to teh logBox.</param>
        public void appendLog(byte colorNum, byte fontSize, String statusMessage)
        {
            /*add the log in a different Thread (Thread 2) to the form 's Thread (Thread 1)
             This logic of code is to avoid cases failing where the log is getting called twice.*/
            downLogTbx.Invoke((MethodInvoker)delegate
            {
                // A colorNum above 5 is outside colorList and throws IndexOutOfRangeException.
                downLogTbx.SelectionColor = colorList[colorNum];

                // Unlike the other overloads, fields are separated by spaces and the entry ends
                // with a single line break.
                downLogTbx.AppendText(String.Format("{0} {1} \r\n", System.DateTime.Now.ToString(), statusMessage));

            });
        }
        #endregion
        #region Event Methods

        private void DownloadLogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UDBTest.frmLogOpen = false;
        }

        private void LogClearBtn_Click(object sender, EventArgs e)
        {
            // Removes all text and its colours; later entries start on an empty box.
            downLogTbx.Clear();
        }

        #endregion   

        private void DownloadLogForm_Load(object sender, EventArgs e)
        {
            TopLevel = true;
            // Normal entries take this colour through the ForeColor reset in appendLog.
            downLogTbx.ForeColor = Color.White;
            downLogTbx.BackColor = Color.FromArgb(0x66, 0x27, 0x50);
        }
    }
}
