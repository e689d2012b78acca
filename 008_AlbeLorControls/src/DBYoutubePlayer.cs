/*
 * Wraps a WebBrowser as a video player. Assigning Url turns a recognised YouTube address into an
 * embed iframe written as DocumentText, while other addresses are loaded directly. The inner
 * browser starts hidden and becomes visible only after a load produces a document body.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public partial class DBYoutubePlayer : UserControl
    {
        #region Properties
        /// <summary>
        /// Browsable(false) keeps the property out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public Uri Url
        {
            get { return webBrowser.Url; }
            set
            {
                // Null and about:blank (whose AbsolutePath is "blank") load nothing; the designer
                // assigns about:blank.
                if (value != null && value.AbsolutePath != "blank")
                {
                string video = TryParse(value);
                    // An address TryParse does not recognise is loaded as is.
                    if (String.IsNullOrEmpty(video))
                    {
                        webBrowser.Url = value;
                    }
                    else
                    {
                    // The iframe has a fixed size of 1120 by 630 pixels, whatever the control's
                    // size.
                    webBrowser.DocumentText = "<iframe width=\"" + 1120 + "\" height=\"" + 630 + "\" src=\"" + "http://www.youtube.com/embed/" + video + "\" frameborder=\"0\" allowfullscreen></iframe>";
                }
                    // Mono's WebBrowser without an HTML engine has no Document: the desktop opens the address instead.
                    if (webBrowser.Document == null)
                        DBControlsWorker.OpenUrl(String.IsNullOrEmpty(video) ? value.AbsoluteUri : "http://www.youtube.com/embed/" + video);
                }
                else
                {
                    // Only the browser field is cleared; webBrowser keeps its current page.
                    browser = null;
                }
            }
        }

        private String TryParse(Uri url)
        {
            try
            {
                String word = url.AbsoluteUri;
                if (word.StartsWith("http://www.youtube.com/v/"))
                {
                    word = word.Replace("http://www.youtube.com/v/", "");
                    return word.Split(new String[] { "?" }, StringSplitOptions.None)[0];
                }
                else if (word.StartsWith("http://www.youtube.com/watch?v="))
                {
                    word = word.Replace("http://www.youtube.com/watch?v=", "");
                    return word;
                }
                else if (word.StartsWith("http://www.youtube.com/embed/"))
                {
                    word = word.Replace("http://www.youtube.com/embed/", "");
                    return word;
                }
            }
            catch
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// If browser holds a page with a body, webBrowser's content is replaced by the outer HTML
        /// of the node FindVideoNode finds. Any exception while doing so is ignored.
        /// </summary>
        private void browser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Save the video content only;
            if (browser != null && browser.Document.Body != null)
            {
                HtmlElement videoNode = FindVideoNode(browser.Document.Body.Children);
                try
                {
                    if (videoNode != null)
                    {
                        webBrowser.DocumentText = videoNode.OuterHtml;
                    }
                }
                catch (Exception)
                {
                }

            }
}
        #endregion

        #region Constructors
        public DBYoutubePlayer()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Depth-first search that returns the first element with id "watch-this-vid". As a side
        /// effect, each subtree with children that was searched without a match has its text
        /// cleared, while childless elements are left alone.
        /// </summary>
        private HtmlElement FindVideoNode(HtmlElementCollection children)
        {
            foreach (HtmlElement child in children)
            {
                if (child.Id == "watch-this-vid")
                {
                    return child;
                }
                else
                {
                    if (child.Children != null && child.Children.Count > 0)
                    {
                        HtmlElement result = FindVideoNode(child.Children);
                        if (result != null)
                        {
                            return result;
                        }
                        else
                        {
                            child.InnerText = "";
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the inner browser only when the loaded document has a body, and hides it again
        /// otherwise.
        /// </summary>
        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            webBrowser.Visible = webBrowser.Document.Body != null;
        }

    }
}
