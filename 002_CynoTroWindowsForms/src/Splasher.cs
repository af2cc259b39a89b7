/*
 * Shows a splash form on its own STA background thread with its own message loop, so it stays
 * responsive while the caller starts up. Show launches the thread, which builds the form by
 * reflection and can fade it in with a timer. Close waits for the form's window, then either fades
 * out or closes at once. State is static, so one splash exists at a time.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace CynoTro.Windows.Forms {
	public class Splasher {
		private static Form splashForm = null;
		private static ISplashForm splashFormInterface = null;
		private static Thread splashThread = null;

		private static bool pEnableFading = true;
		public static bool EnableFading {
			get { return pEnableFading; }
			set { pEnableFading = value; }
		}

		private static bool pUserCloseable = true;
		public static bool UserCloseable {
			get { return pUserCloseable; }
			set { pUserCloseable = value; }
		}

		private static ThreadPriority pSplasherThreadPriority = ThreadPriority.BelowNormal;
		public static ThreadPriority SplasherThreadPriority {
			get { return pSplasherThreadPriority; }
			set { pSplasherThreadPriority = value; }
		}

		public static string StatusText {
			set {
				if (splashForm != null && splashFormInterface != null) {
					if (splashForm.InvokeRequired) {
						// Calls from another thread are marshalled onto the splash thread; with no
						// form yet, or after closing, the text is dropped.
						splashForm.Invoke(new stSetStatus(splashFormInterface.SetStatusText), value);
					}
					else {
						splashFormInterface.SetStatusText(value);
					}
				}
			}
		}

		private delegate void stSetStatus(string status);

		public static void Show(Type splashFormType) {
			// While a splash is running, later calls do nothing until SplasherClose clears
			// splashThread.
			if (splashThread != null) {
				return;
			}
			if (splashFormType == null) {
				throw new ArgumentNullException("splashFormType is null");
			}

			splashThread = new Thread(SplashThreadFunc);
			splashThread.IsBackground = true;
			splashThread.Priority = pSplasherThreadPriority;

			// The apartment must be set before Start, because it cannot change once the thread
			// runs, and Windows Forms expects STA.
			splashThread.SetApartmentState(ApartmentState.STA);
			splashThread.Start(splashFormType);
		}

		public static void Close() {
			Thread pendingThread = splashThread;
			if (pendingThread != null) {
				// Waits until the splash thread has created the form's window, or has ended.
				while (pendingThread.IsAlive && (splashForm == null || !splashForm.IsHandleCreated)) {
					Thread.Sleep(10);
				}
			}
			if (EnableFading && splashFaderTimer != null) {
				fadeType = FadeType.FadeOut;
				splashFaderTimer.Enabled = true;

				// Pumps messages on the calling thread until the fade-out tick sets fadingDone;
				// when the caller is the splash thread itself, after a click or Escape, this keeps
				// its timer ticking.
				while (!fadingDone) {
					Application.DoEvents();
				}
			}
			else {
				SplasherClose();
			}
		}

		private static void CreateInstance(Type type) {
			// Uses the type's parameterless constructor, public or not; the instance must be both
			// a Form and an ISplashForm, or the splash thread throws.
			object splashInstance = type.InvokeMember(null, BindingFlags.CreateInstance | BindingFlags.DeclaredOnly
				| BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, null, null);

			splashForm = splashInstance as Form;
			splashFormInterface = splashInstance as ISplashForm;

			if (splashForm == null) {
				throw new Exception("Splash Form must inherit from System.Windows.Forms.Form");
			}
			if (splashFormInterface == null) {
				throw new Exception("Splash Form must implement interface ISplashForm.");
			}

			splashForm.MouseClick += new MouseEventHandler(splashForm_MouseClick);
			splashForm.KeyDown += new KeyEventHandler(splashForm_KeyDown);

		}

		private static void SplashThreadFunc(object type) {
			CreateInstance(type as Type);
			if (EnableFading) {
				fadeType = FadeType.FadeIn;
				fadingDone = false;

				if (splashForm != null) {
					splashForm.Opacity = 0;
				}

				// Created on the splash thread so its ticks arrive through the Application.Run
				// loop below; fade-in adds 0.05 per 50 ms tick, so it takes about 20 ticks,
				// roughly one second, to reach full opacity.
				splashFaderTimer = new Timer();
				splashFaderTimer.Tick += new EventHandler(splashFaderTimer_Tick);
				splashFaderTimer.Interval = 50;
				splashFaderTimer.Enabled = true;
			}

			Application.Run(splashForm);
		}

		private static void SplasherClose() {
			if (splashThread == null || splashForm == null)
				return;

			try {
				splashForm.MouseClick -= new MouseEventHandler(splashForm_MouseClick);
				splashForm.KeyDown -= new KeyEventHandler(splashForm_KeyDown);

				// Close runs on the form's own thread, which ends Application.Run and lets the
				// splash thread finish; failures are ignored and the fields are cleared anyway, so
				// Show can start again.
				splashForm.Invoke(new MethodInvoker(splashForm.Close));
			}
			catch (Exception) { }

			splashThread = null;
			splashForm = null;
		}

		private enum FadeType {
			FadeIdle, FadeIn, FadeOut
		}

		private static Timer splashFaderTimer;
		private static FadeType fadeType = FadeType.FadeIdle;
		private static bool fadingDone = false;

		private static void splashFaderTimer_Tick(object sender, EventArgs e) {
			if (splashForm != null && splashFormInterface != null) {
				switch (fadeType) {
					case FadeType.FadeIn:
						if (splashForm.Opacity < 1) {
							splashForm.Opacity += 0.05;
						}
						else {
							fadeType = FadeType.FadeIdle;
						}
						return;

					case FadeType.FadeOut:
						// Fade-out stops once opacity is at or below 0.05, then closes the form
						// and sets fadingDone to release the loop in Close.
						if (splashForm.Opacity > 0.05) {
							splashForm.Opacity -= 0.05;
						}
						else {
							SplasherClose();
							fadingDone = true;
							fadeType = FadeType.FadeIdle;
						}
						return;

					default:
						break;
				}
			}
		}

		private static void splashForm_MouseClick(object sender, MouseEventArgs e) {
			if (UserCloseable) {
				Close();
			}
		}

		private static void splashForm_KeyDown(object sender, KeyEventArgs e) {
			if (UserCloseable && e.KeyCode == Keys.Escape) {
				Close();
			}
		}

	}

	public interface ISplashForm {
		void SetStatusText(string status);
	}
}
