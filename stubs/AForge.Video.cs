// Stand-in for the camera capture library (video frames and capture-device enumeration): it finds no camera and sends no frames.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace AForge.Video
{
	public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

	public partial class NewFrameEventArgs : EventArgs
	{
		public NewFrameEventArgs(System.Drawing.Bitmap frame) { Frame = frame; }
		public System.Drawing.Bitmap Frame { get; }
	}
}

namespace AForge.Video.DirectShow
{
	public static partial class FilterCategory
	{
		public static readonly Guid VideoInputDevice = Guid.Empty;
	}

	/// <summary>A capture device found on the system.</summary>
	public partial class FilterInfo
	{
		public string Name { get; set; }
		public string MonikerString { get; set; }
	}

	/// <summary>The devices of a category: always none here.</summary>
	public partial class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
	{
		public FilterInfoCollection(Guid category) : base(new List<FilterInfo>()) { }
	}

	/// <summary>A capture device; started, it sends no frames.</summary>
	public partial class VideoCaptureDevice
	{
		public VideoCaptureDevice(string deviceMoniker) { }
		public event AForge.Video.NewFrameEventHandler NewFrame;
		public bool IsRunning { get; private set; }
		public void Start() { IsRunning = true; }
		public void Stop() { IsRunning = false; }
	}
}
