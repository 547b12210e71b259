namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The upload file state
    /// </summary>
    public class UploadFileState
    {
        /// <summary>
        /// Immutable snapshot of an upload: each poll of GetUploadState yields a new instance.
        /// </summary>
        private readonly UploadFileStates _state;
        private readonly int _progress;
        private readonly string _errorMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="UploadFileState"/> class.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="errorMessage">The error message.</param>
        public UploadFileState(UploadFileStates state, int progress, string errorMessage = "")
        {
            _state = state;
            _progress = progress;
            _errorMessage = errorMessage;
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public UploadFileStates State
        {
            get { return _state; }
        }

        /// <summary>
        /// Gets the progress.
        /// </summary>
        /// <value>
        /// The progress.
        /// </value>
        public int Progress
        {
            get { return _progress; }
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="UploadFileState"/> is completed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if completed; otherwise, <c>false</c>.
        /// </value>
        public bool Completed
        {
            // Completed, InProgress and Error are mutually exclusive, because each one compares
            // against a single state value.
            get { return _state == UploadFileStates.COMPLETED; }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="UploadFileState"/> is in progress.
        /// </summary>
        /// <value>
        ///   <c>true</c> if in progress; otherwise, <c>false</c>.
        /// </value>
        public bool InProgress
        {
            get { return _state == UploadFileStates.IN_PROGRESS; }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="UploadFileState"/> is error.
        /// </summary>
        /// <value>
        ///   <c>true</c> if error; otherwise, <c>false</c>.
        /// </value>
        public bool Error
        {
            get { return _state == UploadFileStates.ERROR; }
        }
    }
}
