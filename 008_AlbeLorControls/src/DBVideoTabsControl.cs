/*
 * Two flat buttons act as tabs: a click sets VideoType to LocalVideo or RemoteVideo and raises
 * VideoTypeChanged with that type, even when it is unchanged. Setting the VideoType property
 * raises no event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using AlbeLor.Global;

namespace AlbeLor.Controls
{
    [DefaultEvent("VideoTypeChanged")]
    public partial class DBVideoTabsControl : UserControl
    {
        #region Parameters
        private DBVideoType videoType;
        #endregion

        #region Events
        public event EventHandler<DBVideoTypeEventArgs> VideoTypeChanged;
        /// <summary>
        /// Public, so callers can raise the event themselves. It fires only while there are
        /// subscribers.
        /// </summary>
        public void OnVideoTypeChanged(DBVideoType videoType)
        {
            if (VideoTypeChanged != null)
            {
                VideoTypeChanged(this, new DBVideoTypeEventArgs(videoType));
            }
        }
        #endregion

        #region Properties
        public DBVideoType VideoType
        {
            get { return videoType; }
            // Only stores the value: it neither raises VideoTypeChanged nor changes the buttons.
            set { videoType = value; }
        }
        #endregion

        #region Constructors
        public DBVideoTabsControl()
        {
            InitializeComponent();
        }
        #endregion

        private void cWindoesMediaPlayerButton_Click(object sender, EventArgs e)
        {
            videoType = DBVideoType.LocalVideo;
            OnVideoTypeChanged(videoType);
        }

        private void cYouTubeButton_Click(object sender, EventArgs e)
        {
            videoType = DBVideoType.RemoteVideo;
            OnVideoTypeChanged(videoType);
        }
    }

    /// <summary>
    /// Carries the selected type to VideoTypeChanged handlers.
    /// </summary>
    public class DBVideoTypeEventArgs : EventArgs
    {
        private DBVideoType videoType;
        public DBVideoType VideoType
        {
            get { return videoType; }
            set { videoType = value; }
        }

        public DBVideoTypeEventArgs(DBVideoType videoType)
        {
            this.videoType = videoType;
        }
    }
}
