using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The progress of an operation: a log of lines colored by their kind and a progress bar that shows a value, runs
    /// while the length of a step is unknown, or stands complete under a closing message. Every public method may be
    /// called from a worker thread: the work then runs on the UI thread, and the caller waits until it is done.
    /// </summary>
    public class OperationProgressCommonControl : XtraUserControl
    {
        private readonly RichTextBox _messages = new RichTextBox { Name = "richTextMessages", ReadOnly = true, Dock = DockStyle.Fill };
        private readonly LabelControl _state = new LabelControl { Name = "labelState", Dock = DockStyle.Bottom };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Name = "progressBar", Dock = DockStyle.Bottom };
        private readonly MarqueeProgressBarControl _animation = new MarqueeProgressBarControl { Name = "marqueeProgressBar", Dock = DockStyle.Bottom, Visible = false };

        public OperationProgressCommonControl()
        {
            Controls.Add(_messages);
            Controls.Add(_state);
            Controls.Add(_progress);
            Controls.Add(_animation);
        }

        private void Run(Action action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
                return;
            }
            action();
        }

        private static Color ColorOf(MessageTypes messageType)
        {
            switch (messageType)
            {
                case MessageTypes.Error:
                    return Color.Red;
                case MessageTypes.Warning:
                    return Color.DarkOrange;
                case MessageTypes.Success:
                    return Color.Green;
                case MessageTypes.Ack:
                    return Color.Blue;
                default:
                    return SystemColors.WindowText;
            }
        }

        /// <summary>The log's lines as the rows of a grid (to print them).</summary>
        public GridControl GetGridControl()
        {
            return new GridControl { DataSource = _messages.Lines.ToList() };
        }

        public void AppendMessageLine(string message, MessageTypes messageType = MessageTypes.Info)
        {
            Run(() =>
            {
                _messages.SelectionStart = _messages.TextLength;
                _messages.SelectionColor = ColorOf(messageType);
                _messages.AppendText(message + Environment.NewLine);
                _messages.ScrollToCaret();
            });
        }

        public void AppendMessageLine(string message, MessageType messageType)
        {
            AppendMessageLine(message, messageType == MessageType.Error ? MessageTypes.Error
                : messageType == MessageType.Warn ? MessageTypes.Warning
                : messageType == MessageType.Success ? MessageTypes.Success
                : messageType == MessageType.New ? MessageTypes.Ack : MessageTypes.Info);
        }

        /// <summary>A line of a kind given by its number (a MessageCategory).</summary>
        public void AppendMessageLine(string message, int category)
        {
            AppendMessageLine(message, (Synchronization.MessageCategory)category);
        }

        public void AppendMessageLine(string message, Synchronization.MessageCategory category)
        {
            AppendMessageLine(message, category == Synchronization.MessageCategory.Error ? MessageTypes.Error
                : category == Synchronization.MessageCategory.Warning ? MessageTypes.Warning : MessageTypes.Info);
        }

        /// <summary>Clears the progress and the closing message, keeping the log.</summary>
        public void ClearProcessingStatus()
        {
            Run(() =>
            {
                _state.Text = string.Empty;
                _progress.Position = 0;
            });
        }

        public void ClearSynchronizationStatus()
        {
            Run(() =>
            {
                _messages.Clear();
                _state.Text = string.Empty;
                _progress.Position = 0;
            });
        }

        /// <summary>Detaches the control's event handlers: it has none.</summary>
        public void DisposeControl()
        {
        }

        /// <summary>The share done, 0 to 100.</summary>
        public void SetProgress(int progress)
        {
            Run(() => _progress.Position = progress);
        }

        public void ShowProgressAnimation()
        {
            Run(() => _animation.Visible = true);
        }

        public void HideProgressAnimation()
        {
            Run(() => _animation.Visible = false);
        }

        /// <summary>Fills the bar and shows the closing message, in the color of its kind (status, a MessageTypes value).</summary>
        public void SetProgressBarToCompleteState(string message, int status)
        {
            Run(() =>
            {
                _animation.Visible = false;
                _progress.Position = _progress.Properties.Maximum;
                _state.Text = message;
                _state.ForeColor = ColorOf((MessageTypes)status);
            });
        }
    }
}
