using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The menu, theme, version and internet checks, ads, review prompts, share and usage log (jobs 1 to 9).</summary>
    public class AppShellTests
    {
        [Fact]
        public void MenuShowsTheVersionOfTheKeptObjectAndOpensScreens()
        {
            var screen = new Screen("nl-NL");
            // The calculator object is tagged PCCObject before the menu scene is loaded, and the
            // menu's version text is then expected to read "PC v1.0".
            screen.Run("add PilingCalculatorClass PilingCalculatorGegevens", "set PilingCalculatorGegevens.tag PCCObject",
                "scene Scene_Menu", "add MenuManager", "add LanguageMenuScript", "frame");
            Assert.Equal("PC v1.0", screen.Text("MenuManager/TextVersie"));
            Assert.Equal("AZ Gewichten", screen.Text("LanguageMenuScript/AZGew"));

            // A second copy of the kept object removes itself.
            screen.Run("add Text Second/Label", "active Second false", "add PilingCalculatorClass Second",
                "set Second.tag PCCObject", "active Second true", "frame");
            // Second is inactive while its component and tag are added and is only activated
            // afterwards. Show() with an empty path lists every shown text, so no key under
            // Second/ means the copy and its Label are gone.
            Assert.DoesNotContain(screen.Show().Keys, path => path.StartsWith("Second/"));

            // The player reports scene loads, opened links and quitting as printed lines, so each
            // button is checked by the text its call prints; GradenBWagen is called with the
            // argument x.
            Assert.Contains("Scene loaded: Scene_HoeschCalculator", screen.Run("add LoadScenes", "call LoadScenes.HoeschScene"));
            Assert.Contains("Scene loaded: GradenBovenWagen", screen.Run("add SceneLoader", "call SceneLoader.GradenBWagen x"));
            Assert.Contains("Open URL: https://forum.calc-tools.example/", screen.Run("add LoadScenes", "call LoadScenes.Forum"));
            Assert.Contains("Application quits", screen.Run("call LoadScenes.ExitButton"));
        }

        [Fact]
        public void ThemeIsSavedAndReappliedAfterASceneLoad()
        {
            var screen = new Screen();
            // Colours compare as Color.ToString text with three decimals. lightBackgroundColor is
            // set from three components and darkBackgroundColor from four, and both are expected
            // back with alpha 1.000.
            const string light = "RGBA(1.000, 1.000, 1.000, 1.000)", dark = "RGBA(0.200, 0.200, 0.200, 1.000)";
            screen.Run("scene Scene_Settings", "add ThemeManager", "set ThemeManager.lightBackgroundColor 1 1 1",
                "set ThemeManager.darkBackgroundColor 0.2 0.2 0.2 1", "add Text ThemeManager/Label",
                "link ThemeManager.textElements ThemeManager/Label", "frame");
            // Show keys carry the path followed by the colour, so this checks that the label is
            // white while the first frame leaves the camera on the dark colour; each ToggleTheme
            // then swaps the camera between the two.
            Assert.Contains("ThemeManager/Label RGBA(1.000, 1.000, 1.000, 1.000)", screen.Show("ThemeManager").Keys);
            Assert.Equal(dark, screen.Get("Main Camera.backgroundColor"));
            screen.Run("call ThemeManager.ToggleTheme");
            Assert.Equal(light, screen.Get("Main Camera.backgroundColor"));
            screen.Run("call ThemeManager.ToggleTheme");
            Assert.Equal(dark, screen.Get("Main Camera.backgroundColor"));

            // After a switch to light and a new scene, the label is black, the camera is light and
            // the Theme key holds 0. The default of -1 tells a missing key apart from a stored 0.
            screen.Run("call ThemeManager.ToggleTheme", "scene Scene_Other", "frame");
            Assert.Contains("ThemeManager/Label RGBA(0.000, 0.000, 0.000, 1.000)", screen.Show("ThemeManager").Keys);
            Assert.Equal(light, screen.Get("Main Camera.backgroundColor"));
            Assert.Equal(0, PlayerPrefs.GetInt("Theme", -1));

            // A second ThemeManager in the new scene removes itself; the first one is kept.
            screen.Run("add ThemeManager Other", "add Text Other/Label", "frame");
            // No key under Other/ means the second ThemeManager and its Label are gone, while the
            // ThemeManager/Label checks below still find the first one.
            Assert.DoesNotContain(screen.Show().Keys, path => path.StartsWith("Other/"));

            // In an override scene a toggle is not saved, and the colours are left alone.
            screen.Run("scene Scene_Menu", "call ThemeManager.ToggleTheme", "frame");
            // Theme still reads 0 after the toggle in Scene_Menu, and the label keeps the black it
            // had before.
            Assert.Equal(0, PlayerPrefs.GetInt("Theme", -1));
            Assert.Contains("ThemeManager/Label RGBA(0.000, 0.000, 0.000, 1.000)", screen.Show("ThemeManager").Keys);
        }

        /// <summary>Serves the body to every request on 127.0.0.1, and points the web request stand-in at it.</summary>
        static IDisposable Serve(string body)
        {
            // HttpListener is IDisposable, so disposing the returned listener stops it, which also
            // ends the serving loop below.
            var listener = new HttpListener();
            int port = FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                // GetContext blocks until a request arrives. Once the listener is stopped it
                // throws HttpListenerException or ObjectDisposedException; these are swallowed,
                // and IsListening, now false, ends the loop.
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        // Every request, whatever its path or method, gets the same UTF-8 body
                        // with the default status.
                        byte[] bytes = Encoding.UTF8.GetBytes(body);
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }
            });
            // The base URL has no trailing slash. It is process-wide and stays set after the
            // listener is disposed, so each test that depends on it sets it again.
            Environment.SetEnvironmentVariable("WEB_REQUEST_BASE_URL", "http://127.0.0.1:" + port);
            return listener;
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. The probe is stopped right away so
            // the port can be bound by the listener, or left unbound so that requests to it fail.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Runs the version check against a served version; null serves nothing.</summary>
        static (Screen screen, string output) VersionCheck(string served, string appVersion = "1.0")
        {
            var screen = new Screen();
            // EngineHost.Version is static and serves as the app's version in the comparison; it
            // keeps this value after the test.
            EngineHost.Version = appVersion;
            // A using on null is allowed and disposes nothing. With a server, disposal runs only
            // after the three frames have run and their output has been taken for the return
            // value.
            using (served == null ? null : Serve(served))
            {
                // With nothing served, the base URL points at a free port that nothing listens on,
                // so the request fails.
                if (served == null) Environment.SetEnvironmentVariable("WEB_REQUEST_BASE_URL", "http://127.0.0.1:" + FreePort());
                // The update panel is made inactive before any frame runs, and the three frames
                // that follow are returned as one output.
                screen.Run("scene Scene_Start", "add VersionCheck", "active VersionCheck/updatePanel false", "add LanguageUpdatePanelScript");
                return (screen, screen.Run("frame", "frame", "frame"));
            }
        }

        [Fact]
        public void NewerVersionShowsTheUpdatePanel()
        {
            var (screen, output) = VersionCheck("1.1");
            // A newer served version keeps the app off the menu and fills the panel with both
            // versions; its buttons then open the store page or go on to the menu.
            Assert.DoesNotContain("Scene_Menu", output);
            Assert.Equal("1.1", screen.Text("VersionCheck/NewVersionText"));
            Assert.Equal("1.0", screen.Text("VersionCheck/CurVersionText"));
            Assert.Equal("New Update is available", screen.Text("LanguageUpdatePanelScript/Titel"));

            Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.Midalix.PilingCalculatorFree", screen.Run("call VersionCheck.UpdateButton"));
            Assert.Contains("Scene loaded: Scene_Menu", screen.Run("call VersionCheck.OkforNowButton", "frame"));
        }

        /// <summary>
        /// 1.2.0 against 1.2 and 1 against 1.0 must not count as newer. 1.9 against 1.10 counts as
        /// older only if the parts compare as numbers, since as text 1.9 ranks above 1.10. With
        /// null nothing is served, and the failed request also leads to the menu.
        /// </summary>
        [Theory]
        [InlineData("1.0", "1.0")]
        [InlineData("1.2.0", "1.2")]
        [InlineData("1", "1.0")]
        [InlineData("1.9", "1.10")]
        [InlineData(null, "1.0")]
        public void EqualOlderOrMissingVersionGoesToTheMenu(string served, string appVersion)
        {
            Assert.Contains("Scene loaded: Scene_Menu", VersionCheck(served, appVersion).output);
        }

        [Fact]
        public void InternetCheckHidesOrShowsTheAdsPanel()
        {
            var screen = new Screen();
            // With no server on the chosen port the check finds no connection, and two frames are
            // enough for the ads panel and its no-internet text to show; \\n in the expected text
            // is a backslash followed by n.
            Environment.SetEnvironmentVariable("WEB_REQUEST_BASE_URL", "http://127.0.0.1:" + FreePort());
            screen.Run("add CheckInternet", "add Text CheckInternet/AdsPanel/Label", "add LanguageAdsPanelScript", "frame", "frame");
            Assert.True(screen.Active("CheckInternet/AdsPanel/Label"));
            Assert.Equal("No internet connection!\\n\\nTurn on internet", screen.Text("LanguageAdsPanelScript/GeenIntText"));

            using (Serve("ok"))
            {
                // Once a server answers "ok", calling Opnieuw and running two frames hides the
                // panel again.
                screen.Run("call CheckInternet.Opnieuw", "frame", "frame");
                Assert.False(screen.Active("CheckInternet/AdsPanel/Label"));
            }
        }

        [Fact]
        public void AdsRunThroughTheirCallbacks()
        {
            var screen = new Screen();
            screen.Run("add PilingCalcMonetization", "add Text PilingCalcMonetization/AdsPanel/Label", "active PilingCalcMonetization/AdsPanel false");
            // Without a game id InitializeAds fails and brings up the inactive ads panel; with
            // _androidGameId set, the same call completes.
            string failed = screen.Run("call PilingCalcMonetization.InitializeAds");
            Assert.Contains("Initialization Failed", failed);
            Assert.True(screen.Active("PilingCalcMonetization/AdsPanel/Label"));

            screen.Run("active PilingCalcMonetization/AdsPanel false", "set PilingCalcMonetization._androidGameId 5555555");
            Assert.Contains("Unity Ads initialization complete.", screen.Run("call PilingCalcMonetization.InitializeAds"));

            screen.Run("add InterstitialAd", "add Text InterstitialAd/AdsPanel/Label", "active InterstitialAd/AdsPanel false", "frame");
            // After a frame the ad unit is loaded, so the first ShowAd shows it and the panel
            // stays hidden; a second ShowAd with no frame in between brings up the panel.
            Assert.Contains("Showing Ad: Interstitial_Android", screen.Run("call InterstitialAd.ShowAd"));
            Assert.False(screen.Active("InterstitialAd/AdsPanel/Label"));
            screen.Run("call InterstitialAd.ShowAd");
            Assert.True(screen.Active("InterstitialAd/AdsPanel/Label"));
        }

        [Fact]
        public void AdLoadFailsBeforeTheServiceIsInitialized()
        {
            var screen = new Screen();
            // InitializeAds is never called, so the load started in the first frame fails and the
            // ads panel comes up.
            string output = screen.Run("add InterstitialAd", "add Text InterstitialAd/AdsPanel/Label", "active InterstitialAd/AdsPanel false", "frame");
            Assert.Contains("Error loading Ad Unit: Interstitial_Android", output);
            Assert.True(screen.Active("InterstitialAd/AdsPanel/Label"));
        }

        [Fact]
        public void ReviewIsAskedOnEveryThirdCallAndNeverAfterACompletedFlow()
        {
            var screen = new Screen();
            screen.Run("add ReviewManagerScript", "frame");
            // The first two calls, even with frames after them, bring no review dialog. The third
            // starts the flow, which finishes over the next frames, and a fourth call only reports
            // that a review was given.
            Assert.DoesNotContain("review dialog", screen.Run("call ReviewManagerScript.AskForReview", "call ReviewManagerScript.AskForReview", "frame", "frame", "frame"));
            Assert.Contains("Review flow succesvol afgerond", screen.Run("call ReviewManagerScript.AskForReview", "frame", "frame", "frame"));
            Assert.Contains("al een review gegeven", screen.Run("call ReviewManagerScript.AskForReview"));
        }

        [Fact]
        public void FailedReviewFlowKeepsAsking()
        {
            var screen = new Screen();
            Google.Play.Review.ReviewManager.TestError = Google.Play.Review.ReviewErrorCode.ErrorRequestingFlow;
            screen.Run("add ReviewManagerScript", "frame");
            // The third call's request fails and HasReviewed stays 0. The count then starts over,
            // so the fourth call prints a count of 1.
            Assert.Contains("Fout bij aanvragen van review", screen.Run("call ReviewManagerScript.AskForReview", "call ReviewManagerScript.AskForReview", "call ReviewManagerScript.AskForReview", "frame", "frame"));
            Assert.Equal(0, PlayerPrefs.GetInt("HasReviewed", 0));
            Assert.Contains("Aantal keer opgeroepen: 1", screen.Run("call ReviewManagerScript.AskForReview"));
        }

        [Fact]
        public void RatingRequestAsksOnTheFixedLaunchCounts()
        {
            var screen = new Screen();
            var asked = new System.Collections.Generic.List<int>();
            // Each pass loads Scene_Start afresh and adds a new RatingRequest on the same Screen,
            // standing for one launch. Asks come at 5, 10, 20, 30, 50 and 70, so launches 40 and
            // 60 are skipped.
            for (int launch = 1; launch <= 71; launch++)
                if (screen.Run("scene Scene_Start", "add RatingRequest", "frame", "frame", "frame").Contains("RequestReviews gestart")) asked.Add(launch);
            Assert.Equal(new[] { 5, 10, 20, 30, 50, 70 }, asked);
        }

        [Fact]
        public void ShareSendsTheIntentAndWaitsForFocus()
        {
            var screen = new Screen();
            screen.Run("add ShareAppButton", "frame");
            // The first click prints the Android calls that build a plain-text ACTION_SEND intent
            // and start a chooser with the download message; no "new createChooser" line is
            // printed for the chooser.
            string output = screen.Run("click ShareAppButton/shareButton", "frame");
            Assert.Contains("Android: android.content.Intent.setAction(android.content.Intent.ACTION_SEND)", output);
            Assert.Contains("Android: android.content.Intent.setType(text/plain)", output);
            Assert.DoesNotContain("new createChooser", output);
            Assert.Contains("Download Piling Calculator", output);
            Assert.Contains("currentActivity.startActivity(createChooser)", output);
            // A second click before the app loses and regains focus prints no Android call; after
            // focus goes false and back to true, clicking works again.
            Assert.DoesNotContain("Android:", screen.Run("click ShareAppButton/shareButton", "frame"));
            screen.Run("focus false", "focus true", "frame");
            Assert.Contains("Android:", screen.Run("click ShareAppButton/shareButton"));
        }

        [Fact]
        public void UsageLoggerSendsTheSessionLengthOnPause()
        {
            // The logger's message is read as one UDP datagram on loopback port 46536. The
            // five-second ReceiveTimeout makes Receive throw instead of hanging when nothing
            // arrives.
            using (var log = new UdpClient(new IPEndPoint(IPAddress.Loopback, 46536)))
            {
                var screen = new Screen();
                screen.Run("add AppUsageLogger", "frame", "pause true");
                log.Client.ReceiveTimeout = 5000;
                IPEndPoint from = null;
                // The pattern allows a session of 0 to 9 seconds. A message arrives on pause, and
                // a second one arrives after unpausing and quitting.
                Assert.Matches("^Free App used for: 00h 00m 0\\ds$", Encoding.UTF8.GetString(log.Receive(ref from)));
                screen.Run("pause false", "quit");
                Assert.Matches("^Free App used for: 00h 00m 0\\ds$", Encoding.UTF8.GetString(log.Receive(ref from)));
            }
        }

        [Fact]
        public void InfoAndDisclaimerAreLabelled()
        {
            var screen = new Screen("nl-NL");
            // Under nl-NL both scripts label their screens in Dutch, and the disclaimer text opens
            // with four backslash-n pairs.
            screen.Run("add LanguageInfoScript", "add LanguageDisclaimerScript", "frame");
            Assert.Equal("Informatie", screen.Text("LanguageInfoScript/Titel"));
            Assert.StartsWith("\\n\\n\\n\\nHet onderstaande", screen.Text("LanguageDisclaimerScript/Omschrijving"));
        }
    }
}
