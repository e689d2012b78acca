/*
 * Turns a series of images into a video with the Splicer library. The constructor creates a
 * timeline with one video group and track, and AddImage appends each image as a single frame.
 * SaveVideo adds an empty audio group and renders the timeline to a Windows Media file, while
 * Dispose releases the timeline. Every step acts only for the wmv export type.
 */
using System;
using System.Drawing;
using Splicer.Renderer;
using Splicer.Timeline;
using Splicer.WindowsMedia;

namespace AlbeLor.Modules
{
  public class DBTimeLine : IDisposable
  {
    private DBVideoExportType exportType = DBVideoExportType.wmv;
    private ITimeline timeline;
    private Size videoSize;
    private IGroup videoGroup;
    private ITrack videoTrack;
    private int interval;
    private int fps = 24;

    public DBTimeLine(Size videoSize, int interval, DBVideoExportType exportType)
    {
      this.videoSize = videoSize;
      this.interval = interval;
      this.exportType = exportType;

      // Frames per second come from the interval in milliseconds; for example, 40 ms gives 25 fps.
      fps = (int)Math.Round(1000f / this.interval, 0);

      // Only the wmv export type builds a timeline; for other types the timeline and track
      // stay null.
      switch (this.exportType)
      {
        case DBVideoExportType.wmv:
          timeline = new DefaultTimeline(fps);

          // A 32-bit video group sized to the requested video.
          videoGroup = timeline.AddVideoGroup(32, this.videoSize.Width, this.videoSize.Height);
          videoTrack = videoGroup.AddTrack();
          break;
      }
    }

    public void AddImage(Image image)
    {
      switch (exportType)
      {
        case DBVideoExportType.wmv:
          // Each image lasts one frame period, 1/fps seconds; for example, 0.04 s at 25 fps.
          videoTrack.AddImage(image, 0, 1f / fps);
          break;
      }
    }

    public void SaveVideo(string filePath)
    {
      switch (exportType)
      {
        case DBVideoExportType.wmv:
      // An audio group with one empty track is added before rendering.
      IGroup audioGroup = timeline.AddAudioGroup();
        audioGroup.AddTrack();
        string preset = WindowsMediaProfiles.HighQualityVideo;
        // The quoted "320" and "240" values in the high-quality profile are replaced by the video
        // width and height.
        preset = preset.Replace("\"320\"", string.Format("\"{0}\"", videoSize.Width));
        preset = preset.Replace("\"240\"", string.Format("\"{0}\"", videoSize.Height));

        using (WindowsMediaRenderer renderer =
            new WindowsMediaRenderer(timeline, filePath, preset))
        {
          // The renderer is disposed right after Render, while the timeline stays alive until
          // Dispose.
          renderer.Render();
        }
          break;
      }
      
    }

    public void Dispose()
    {
      if (timeline != null)
        timeline.Dispose();
    }
  }
}
