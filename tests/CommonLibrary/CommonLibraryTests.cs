/*
 * These tests cover the exception mapping, the on/off and panel-language conversions, and binary
 * serialization of argument exceptions. They also cover trace lines written to a log folder and
 * saving and reloading a pull-print application setting. Two tests alter process-wide state: the
 * trace test isolates it in a separate AppDomain, and the settings test restores OutputDirectory
 * afterwards.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using Xunit;

namespace Backend.Tests.CommonLibrary
{
	// Rules of the common library that the message and sequence libraries rest on.
	public class CommonLibraryTests
	{
		[Fact]
		public void Standard_exceptions_become_the_SDK_exception_of_their_kind()
		{
			SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(new ArgumentNullException("path"));
			Assert.Equal("path", Assert.IsType<SDKLibraryArgumentNullException>(e).ParamName);

			e = SDKLibraryExceptionHelper.GetSDKLibraryException(new WebException("late", WebExceptionStatus.Timeout));
			Assert.Equal(WebExceptionStatus.Timeout, Assert.IsType<SDKLibraryWebException>(e).Status);

			// A plain SdkException is unwrapped, so its inner IOException decides the kind and
			// supplies the message.
			e = SDKLibraryExceptionHelper.GetSDKLibraryException(new SdkException("wrap", new IOException("disk")));
			Assert.IsType<SDKLibraryIOException>(e);
			Assert.Equal("disk", e.Message);

			// A standard exception with no SDK counterpart becomes the base SDKLibraryException
			// and keeps its message.
			e = SDKLibraryExceptionHelper.GetSDKLibraryException(new TimeoutException("slow"));
			Assert.Equal(typeof(SDKLibraryException), e.GetType());
			Assert.Equal("slow", e.Message);
		}

		[Fact]
		public void An_SDK_exception_is_thrown_again_not_wrapped()
		{
			SDKLibraryIOException io = new SDKLibraryIOException("io");
			// A value that is already an SDK exception is thrown as the same object rather than
			// returned in a wrapper.
			Assert.Same(io, Assert.Throws<SDKLibraryIOException>(() => SDKLibraryExceptionHelper.GetSDKLibraryException(io)));
		}

		[Fact]
		public void An_argument_exception_keeps_its_name_and_value_through_serialization()
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			// ParamName and ActualValue must survive a BinaryFormatter write and read on the same
			// stream.
			formatter.Serialize(stream, new SDKLibraryArgumentOutOfRangeException("count", 7, "too many"));
			stream.Position = 0;
			SDKLibraryArgumentOutOfRangeException e = Assert.IsType<SDKLibraryArgumentOutOfRangeException>(formatter.Deserialize(stream));
			Assert.Equal("count", e.ParamName);
			Assert.Equal(7, e.ActualValue);
		}

		[Fact]
		public void On_off_values_use_the_two_device_encodings()
		{
			// OFFON encodes true as "2" and false as "1", and ONOFF is the reverse. A null reads
			// as false.
			Assert.Equal("2", OAPConvert.OFFON(true));
			Assert.Equal("1", OAPConvert.OFFON(false));
			Assert.True(OAPConvert.OFFON("2"));
			Assert.False(OAPConvert.OFFON("1"));
			Assert.Equal("1", OAPConvert.ONOFF(true));
			Assert.Equal("2", OAPConvert.ONOFF(false));
			Assert.True(OAPConvert.ONOFF("1"));
			Assert.False(OAPConvert.ONOFF(null));
		}

		[Fact]
		public void Panel_language_codes_follow_the_device_numbering()
		{
			// The device codes are not in alphabetical order; Danish is "6" but English is "2".
			Assert.Equal(PanelLanguage.Danish, OAPConvert.ToPanelLanguage("6"));
			Assert.Equal(PanelLanguage.Czech, OAPConvert.ToPanelLanguage("13"));
			Assert.Equal(PanelLanguage.English, OAPConvert.ToPanelLanguage("2"));
			Assert.Equal("7", OAPConvert.ToPanelLanguage(PanelLanguage.Dutch));
			Assert.Equal("14", OAPConvert.ToPanelLanguage(PanelLanguage.Hungarian));
		}

		[Fact]
		public void Each_trace_line_carries_the_letter_of_its_own_level()
		{
			string dir = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// The SDK's one log-writer thread writes every line to the folder of the writer that started it,
			// and other tests start theirs, so the lines are traced in a domain of their own.
			AppDomain domain = AppDomain.CreateDomain("trace", null, AppDomain.CurrentDomain.SetupInformation);
			domain.SetData("dir", dir);
			domain.DoCallBack(TraceAnErrorAndAWarning);
			string path = Path.Combine(dir, "OpenAPISDK1.log");
			string text = "";
			// The log is written on another thread, so the test polls every 100 ms, up to 50
			// times. It stops once the warning, traced last, shows up.
			for (int wait = 0; wait < 50 && !text.Contains("paper low"); wait++)
			{
				Thread.Sleep(100);
				if (File.Exists(path))
				{
					// Opening with FileShare.ReadWrite lets the file be read while the log writer
					// still holds it open.
					using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
					{
						text = reader.ReadToEnd();
					}
				}
			}
			// The domain is unloaded only after the file has been read.
			AppDomain.Unload(domain);
			Assert.Contains("\tE\tLib\t10.1.2.3\tdisk full", text);
			Assert.Contains("\tW\tLib\t10.1.2.3\tpaper low", text);
		}

		static void TraceAnErrorAndAWarning()
		{
			MFPLogInfo log = new MFPLogInfo(new object(), "Lib", "10.1.2.3", 8, (string)AppDomain.CurrentDomain.GetData("dir"), 1);
			SDKTrace.Error("disk full", log);
			SDKTrace.Warn("paper low", log);
		}

		[Fact]
		public void A_saved_application_setting_loads_back_as_its_own_type()
		{
			string dir = Path.Combine(Path.GetTempPath(), "cl-" + Guid.NewGuid().ToString("N"));
			string before = SDKServicePointManager.ApplicationRegistration.OutputDirectory;
			SDKServicePointManager.ApplicationRegistration.OutputDirectory = dir;
			try
			{
				PullApplicationSettingInfo info = new PullApplicationSettingInfo();
				info.IPAddress = "127.0.0.1";
				info.No = 7;
				info.ID = "app-7";
				info.EnableJobNotify = true;
				info.Save();

				// The path is built from the output folder, a PullPrint subfolder, the IP address
				// and No padded to three digits (7 becomes 007).
				string path = Path.Combine(Path.Combine(dir, "PullPrint"), "127.0.0.1-007.xml");
				Assert.Equal(path, info.XmlFilePath);
				PullApplicationSettingInfo loaded = Assert.IsType<PullApplicationSettingInfo>(ApplicationSettingInfo.LoadFile(path));
				Assert.Equal("app-7", loaded.ID);
				Assert.True(loaded.EnableJobNotify);
				Assert.True(loaded.IsLoadedXml);
				Assert.Equal(ApplicationType.PullPrint, loaded.FunctionVersion.ApplicationType);
			}
			finally
			{
				// OutputDirectory is static, so the old value is put back even when an assertion
				// fails.
				SDKServicePointManager.ApplicationRegistration.OutputDirectory = before;
				Directory.Delete(dir, true);
			}
		}
	}
}
