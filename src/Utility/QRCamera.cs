using AForge.Video;
using AForge.Video.DirectShow;
using System;
using ZXing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Utility
{
	// summary:
	//     NET AFORGE class to load the webcam and manage the initializations in a QR Code based scanning.
	public sealed class QRCamera
	{
		/// <summary>
		/// The only instance; the private constructor keeps callers on QRCameraInstance.
		/// </summary>
		private static readonly QRCamera qrCameraInstance = new QRCamera();
		public FilterInfoCollection filterInfoCollection;

		public VideoCaptureDevice captureDevice;

		public BitmapImage latestFrame;

		public bool running { get; set; }

		#region variables

		internal TextBox myTXTSerial = null;
		internal TextBox myTXTDescription = null;
		internal Image myImage = null;
		internal ToggleButton myToggle = null;
		ViewModel.DispositiviBusViewModel myVM = null;
		string lastMessage = string.Empty;

		internal Task<bool> pendingTask = null;

		private Task decodeLoop = null;

		internal CancellationTokenSource tokenSourceTime = null;

		#endregion variables

		private QRCamera()
		{

		}

		public static QRCamera QRCameraInstance
		{
			get
			{
				return qrCameraInstance;
			}
		}
		#region method

		// summary:
		//     Avvio se non lo è gia la cam principale , altrimenti cambio la cam attiva 
		internal void initializeCam(FilterInfo filterInfo)
		{

			if (filterInfo == null)
			{
				filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
				// With no camera the toggle is unchecked so the UI does not show a running scan.
				if (filterInfoCollection == null || filterInfoCollection.Count == 0)
				{
					myToggle.IsChecked = false;
					return;
				}

				// Prendo l'ultimo device in quanto noto ina Asus collegare un ipad fa assumera il device al pad rendendo quindi inutilizzabile la cam
				filterInfo = filterInfoCollection[filterInfoCollection.Count - 1];
			}


			if (captureDevice != null)
			{
				captureDevice.NewFrame -= CaptureDevice_NewFrame;
				if (captureDevice.IsRunning)
				{
					captureDevice.Stop();
				}
			}

			captureDevice = new VideoCaptureDevice(filterInfo.MonikerString);
			captureDevice.NewFrame += CaptureDevice_NewFrame;
			captureDevice.Start();

			running = true;
			latestFrame = null;
			// Not awaited: the decode loop keeps running until running becomes false.
			if (decodeLoop == null || decodeLoop.IsCompleted)
			{
				decodeLoop = timer1_tickAsync();
			}
		}

		// summary:
		//     Avvio se non lo è gia la cam per il multi-enroll
		internal void initializeCamForMulti(ViewModel.DispositiviBusViewModel vm)
		{
			myVM = vm;
			// Enroll flags are reset before the camera starts. This path starts no decode loop, so
			// frames only update latestFrame and myImage.
			myVM.MyParent.enrollDone = false;
			myVM.MyParent.enrollError = false;
			myVM.MyParent.enrollMessage = "";

			// Se myCam è nullo allora prendo l'ultima cam valida salvandola poi in myCam
			if (vm.MyParent.myCam == null)
			{
				filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
				if (filterInfoCollection == null || filterInfoCollection.Count == 0)
				{
					return;
				}

				// Prendo l'ultimo device in quanto noto ina Asus collegare un ipad fa assumera il device al pad rendendo quindi inutilizzabile la cam
				vm.MyParent.myCam = filterInfoCollection[filterInfoCollection.Count - 1];
			}

			captureDevice = new VideoCaptureDevice(vm.MyParent.myCam.MonikerString);
			captureDevice.NewFrame -= CaptureDevice_NewFrame;
			captureDevice.NewFrame += CaptureDevice_NewFrame;
			captureDevice.Start();

			running = true;
			latestFrame = null;


		}

		internal void CaptureDevice_NewFrame(object sender, NewFrameEventArgs eventArgs)
		{
			// AForge reuses the frame bitmap after the handler returns, so it is cloned before
			// use.
			System.Drawing.Bitmap image = (System.Drawing.Bitmap)eventArgs.Frame.Clone();

			MemoryStream ms = new MemoryStream();
			image.Save(ms, ImageFormat.Bmp);
			image.Dispose();
			// Rewound so BitmapImage reads the BMP from its start.
			ms.Seek(0, SeekOrigin.Begin);

			BitmapImage bi = new BitmapImage();
			bi.BeginInit();
			bi.CacheOption = BitmapCacheOption.OnLoad;
			bi.StreamSource = ms;
			bi.EndInit();
			ms.Dispose();

			// Freezing lets the UI thread use a bitmap built on the capture thread.
			bi.Freeze(); // avoid cross thread operations and prevents leaks
			latestFrame = bi;

			// myImage belongs to the UI thread, so its source is set through the dispatcher.
			Application.Current.Dispatcher.BeginInvoke(new ThreadStart(delegate
			{

				myImage.Source = bi;

			}), new object[0]);

		}

		internal async Task timer1_tickAsync()
		{
			try
			{
				do
				{

					// Decoding starts only once a frame has been shown.
					if (myImage.Source != null)
					{
						BarcodeReader reader = new BarcodeReader();

						if (latestFrame != null)
						{
							var result = reader.Decode(latestFrame);
							// The first successful decode writes the serial, stops the device and
							// clears running so the loop ends. It also unchecks the toggle and
							// focuses the field.
							if (result != null)
							{
								myTXTSerial.Text = result.ToString();
								if (captureDevice.IsRunning)
								{
									captureDevice.Stop();
									running = false;
									myToggle.IsChecked = false;
									myTXTSerial.Focus();
								}

							}
						}
					}
					// At most one decode attempt per second.
					await Task.Delay(1000);


				} while (running);
			}
			catch (Exception)
			{
				throw;
			}
		}

		internal void StopCapturing()
		{

			if (captureDevice != null)
			{
				if (captureDevice.IsRunning)
				{
					captureDevice.Stop();
				}
			}
			// Cleared even without a device so a pending decode loop still exits.
			running = false;
		}

		#endregion Methods
	}
}
