namespace LanteBex
{
    /// <summary>
    /// Class to Update video signal status
    /// </summary>
    class VideoSignalState
    {
        /// <summary>
        /// Starts as Unknown, so the first colour or black-and-white report counts as the signal
        /// appearing.
        /// </summary>
        private ZalreNix.CameraStatusVideoSignalStates m_videoSignalState = ZalreNix.CameraStatusVideoSignalStates.Unknown;

        public delegate void SendSignalEventDelegate(bool isPresent);

        public VideoSignalState()
        {
        }

        public void UpdateVideoSignalStatus(ZalreNix.CameraStatusVideoSignalStates current, SendSignalEventDelegate callback)
        {
            ZalreNix.CameraStatusVideoSignalStates previous = m_videoSignalState;

            if (previous != current)
            {
                // Only a change between Unknown and a signal fires the callback. Switching between
                // colour and black-and-white fires nothing.
                if (previous == ZalreNix.CameraStatusVideoSignalStates.Unknown && (current == ZalreNix.CameraStatusVideoSignalStates.ColorVideoSignal || current == ZalreNix.CameraStatusVideoSignalStates.BlackAndWhiteVideoSignal))
                {
                    callback(true);
                }
                else if ((previous == ZalreNix.CameraStatusVideoSignalStates.ColorVideoSignal || previous == ZalreNix.CameraStatusVideoSignalStates.BlackAndWhiteVideoSignal) && current == ZalreNix.CameraStatusVideoSignalStates.Unknown)
                {
                    callback(false);
                }

                // Unknown is stored too, so a signal that comes back counts as appearing again and
                // a repeated Unknown reports no second loss.
                m_videoSignalState = current;
            }
        }
    }
}
