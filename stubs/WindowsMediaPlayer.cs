// Stand-in for the Windows Media Player ActiveX control (AxWMPLib, WMPLib): a Windows host program
// that Mono can't run. It has only the members Form1 uses. Its position advances with real time
// while it plays; it renders no video and raises none of its events.
namespace AxWMPLib {
	using System;
	using WMPLib;
	
	public class AxWindowsMediaPlayer : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize {
		
		private string url = "";
		
		public readonly WMPControls Ctlcontrols = new WMPControls();
		
		public readonly WMPSettings settings = new WMPSettings();
		
		public System.Windows.Forms.AxHost.State OcxState { get; set; }
		
		/// <summary>
		/// Setting the URL starts playback from 0, as the player's autostart does.
		/// </summary>
		public string URL {
			get {
				return this.url;
			}
			set {
				this.url = value;
				this.Ctlcontrols.stop();
				this.Ctlcontrols.play();
			}
		}
		
#pragma warning disable 67
		public event _WMPOCXEvents_CurrentMediaItemAvailableEventHandler CurrentMediaItemAvailable;
		
		public event EventHandler NewStream;
		
		public event EventHandler StatusChange;
		
		public event _WMPOCXEvents_CurrentItemChangeEventHandler CurrentItemChange;
		
		public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;
		
		public event _WMPOCXEvents_PositionChangeEventHandler PositionChange;
#pragma warning restore 67
		
		public void BeginInit() {
		}
		
		public void EndInit() {
		}
	}
	
	public class _WMPOCXEvents_CurrentMediaItemAvailableEvent {
	}
	
	public class _WMPOCXEvents_CurrentItemChangeEvent {
	}
	
	public class _WMPOCXEvents_MediaChangeEvent {
	}
	
	public class _WMPOCXEvents_PositionChangeEvent {
	}
	
	public class _WMPOCXEvents_DurationUnitChangeEvent {
	}
	
	public delegate void _WMPOCXEvents_CurrentMediaItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e);
	
	public delegate void _WMPOCXEvents_CurrentItemChangeEventHandler(object sender, _WMPOCXEvents_CurrentItemChangeEvent e);
	
	public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);
	
	public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);
}

namespace WMPLib {
	using System.Diagnostics;
	
	public class WMPControls {
		
		private double start = 0;
		
		private Stopwatch clock = new Stopwatch();
		
		/// <summary>
		/// Seconds from the start of the film: the last set or paused position plus the time played since.
		/// </summary>
		public double currentPosition {
			get {
				return (this.start + this.clock.Elapsed.TotalSeconds);
			}
			set {
				this.start = value;
				if (this.clock.IsRunning) {
					this.clock.Restart();
				}
			}
		}
		
		public void play() {
			this.clock.Start();
		}
		
		public void pause() {
			this.start = this.currentPosition;
			this.clock.Reset();
		}
		
		public void stop() {
			this.start = 0;
			this.clock.Reset();
		}
	}
	
	public class WMPSettings {
		
		public int volume = 50;
	}
}
