/*
 * Tests the sound-level meter, compass, magnetic field check, GPS, camera and canvas switching,
 * button feedback and the scroll arrow. The Player is fed simulated devices: a WAV file as the
 * microphone, compass and location readings, and wait commands that advance time. Wav writes a
 * one-second mono recording of constant level to the temp folder, and the decibel tests load it
 * with the microphone command. The culture given to each Screen decides whether numbers are shown
 * with a comma or a point.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>The decibel meter, compass, magnetic field check and GPS (jobs 31 to 34), and the screen helpers (job 35).</summary>
    public class InstrumentTests
    {
        /// <summary>A WAV file of one second of 16-bit PCM whose samples alternate between +value and -value.</summary>
        static string Wav(short value)
        {
            // The file name carries the level, so each level reuses one file, and later runs with
            // the same value overwrite it.
            string file = Path.Combine(Path.GetTempPath(), "level" + value + ".wav");
            using (var writer = new BinaryWriter(File.Create(file)))
            {
                int samples = 8000;
                // This is a 44-byte PCM WAV header: RIFF size 36 plus the 16000 data bytes, a
                // 16-byte fmt chunk, format 1, one channel, 8000 Hz, 16000 bytes per second,
                // 2-byte blocks and 16 bits. The char arrays are written one byte per character.
                writer.Write("RIFF".ToCharArray()); writer.Write(36 + samples * 2); writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(8000); writer.Write(16000);
                writer.Write((short)2); writer.Write((short)16); writer.Write("data".ToCharArray()); writer.Write(samples * 2);
                // Alternating +value and -value gives a root mean square equal to value, so 328 is
                // about 0.01 of full scale (32768) and 3277 about 0.1; 0 gives silence.
                for (int i = 0; i < samples; i++) writer.Write((short)(i % 2 == 0 ? value : -value));
            }
            return file;
        }

        [Fact]
        public void DecibelMeterShowsTheLevelOfTheRecording()
        {
            var screen = new Screen("nl-NL");
            // Under nl-NL the level shows as 14,0 after 1.1 seconds at sensitivity 0. Sensitivity
            // 1 raises it to 20,0 for the same recording, and by then the chronometer has started.
            screen.Run("microphone " + Wav(328), "add DecibelMeter", "add SliderLoader", "frame");
            Assert.Equal("0", screen.Text("SliderLoader/sensitivityValueText"));
            screen.Run("wait 1.1");
            Assert.Equal("14,0", screen.Text("DecibelMeter/decibelText"));
            Assert.Equal("14,0", screen.Text("DecibelMeter/peakDecibelText"));

            screen.Run("call DecibelMeter.UpdateSensitivity 1", "frame");
            Assert.Equal("20,0", screen.Text("DecibelMeter/decibelText"));
            Assert.StartsWith("dB over 00:0", screen.Text("DecibelMeter/chronometerText"));

            // The slider at 47 is saved to PlayerPrefs as 47 while its value text reads 5, so the
            // shown figure is not the raw slider value.
            screen.Run("slide SliderLoader/sensitivitySlider 47", "call SliderLoader.SaveSensitivityValue");
            Assert.Equal("5", screen.Text("SliderLoader/sensitivityValueText"));
            Assert.Equal(47f, PlayerPrefs.GetFloat("SensitivitySliderValue", 0f));
        }

        [Fact]
        public void DecibelMeterPausesAndResets()
        {
            var screen = new Screen();
            // With the louder recording, sensitivity 1 and two more seconds, the chronometer reads
            // 00:02.
            screen.Run("microphone " + Wav(3277), "add DecibelMeter", "frame", "wait 1.1", "call DecibelMeter.UpdateSensitivity 1", "wait 2");
            Assert.Equal("dB over 00:02", screen.Text("DecibelMeter/chronometerText"));

            // Pause stops the clock, and calling Pause again followed by StopChronometer still
            // leaves 00:02. The two resets take it back to 00:00, and the average then reads 40.00
            // under en-US.
            screen.Run("call DecibelMeter.Pause", "wait 2");
            Assert.Equal("dB over 00:02", screen.Text("DecibelMeter/chronometerText"));
            screen.Run("call DecibelMeter.Pause", "call DecibelMeter.StopChronometer", "wait 2");
            Assert.Equal("dB over 00:02", screen.Text("DecibelMeter/chronometerText"));
            screen.Run("call DecibelMeter.ResetChronometer", "call DecibelMeter.ResetPeak", "frame");
            Assert.Equal("dB over 00:00", screen.Text("DecibelMeter/chronometerText"));
            Assert.Equal("40.00", screen.Text("DecibelMeter/averageDecibelText"));
        }

        [Fact]
        public void DecibelMeterWithoutMicrophoneOrSoundStaysAtZero()
        {
            var screen = new Screen();
            // Without a microphone command the meter prints that none is available and shows 0.0;
            // a recording of zeros gives an average of 0.00.
            string output = screen.Run("add DecibelMeter", "frame", "wait 1.1");
            Assert.Contains("No microphone available.", output);
            Assert.Equal("0.0", screen.Text("DecibelMeter/decibelText"));

            var silent = new Screen();
            silent.Run("microphone " + Wav(0), "add DecibelMeter", "frame", "wait 1.1");
            Assert.Equal("0.00", silent.Text("DecibelMeter/averageDecibelText"));
        }

        [Fact]
        public void CalibratingDecibelMeterReadsTheSliderAfterItsDelay()
        {
            var screen = new Screen();
            // DecibelMeter1 calibrates within 3.1 seconds without printing any error and shows
            // 14.0 for the 328 level. After its slider moves to 1, a 0.2-second wait is enough for
            // it to show 20.0.
            Assert.DoesNotContain("Error", screen.Run("microphone " + Wav(328), "add DecibelMeter1", "frame", "wait 3.1"));
            Assert.Equal("Calibrated", screen.Text("DecibelMeter1/calibrationStatusText"));
            Assert.Equal("14.0", screen.Text("DecibelMeter1/decibelText"));
            screen.Run("slide DecibelMeter1/sensitivitySlider 1", "wait 0.2");
            Assert.Equal("20.0", screen.Text("DecibelMeter1/decibelText"));
        }

        [Fact]
        public void CompassShowsTheHeadingAndTurnsTowardsIt()
        {
            var screen = new Screen();
            // compass takes the heading, and location takes latitude, longitude, altitude and
            // accuracy; the GPS test shows the fourth value as accuracy. A heading of 90.4 is
            // shown rounded to 90°.
            screen.Run("compass 90.4", "location 52 4 12.5 3", "add Compasssss", "add PlayerController", "add RotationDifference",
                "add Text Still/Label", "link RotationDifference.firstGameObject Compasssss", "link RotationDifference.secondGameObject Still", "frame", "frame");
            Assert.Equal("90°", screen.Text("Compasssss/headingText"));
            Assert.Equal("Heading: 90°", screen.Text("PlayerController/headingText"));
            Assert.Equal("Altitude: 12.50 meters", screen.Text("PlayerController/altitudeText"));

            // The ZeroOut slider at 10 adds to the shown heading, giving 100°. After 10 seconds
            // the angle between the compass object and the still one has reached the unrounded
            // 90.4°.
            screen.Run("slide PlayerController/ZeroOut 10", "frame", "frame");
            Assert.Equal("Heading: 100°", screen.Text("PlayerController/headingText"));
            screen.Run("wait 10");
            Assert.Equal("90.4°", screen.Text("RotationDifference/Angle"));
        }

        [Fact]
        public void MagneticFieldCheckFlagsAStrongField()
        {
            var screen = new Screen("nl-NL");
            // The last three compass values are the field's components. (30, 40, 0) has a
            // magnitude of √(30² + 40²) = 50 μT and is rated good, while (60, 80, 0) at 100 μT is
            // rated as needing calibration.
            screen.Run("compass 0 30 40 0", "add MetalDetector", "frame");
            Assert.Equal("50 μT", screen.Text("MetalDetector/magneticFieldText"));
            Assert.Equal("Goed", screen.Text("MetalDetector/GoodBad"));
            screen.Run("compass 0 60 80 0", "frame");
            Assert.Equal("Normaal, maar heeft kalibratie nodig!", screen.Text("MetalDetector/GoodBad"));
        }

        [Fact]
        public void GpsShowsTheAccuracyAndPosition()
        {
            var screen = new Screen();
            // After two seconds the accuracy of 3.5 shows with two decimals, and the coordinates
            // appear tab-separated. With no location command, GPSTrack reports GPS as not enabled.
            screen.Run("location 52.1 4.3 2 3.5", "add GPSTrack", "add UpdateGPSText", "frame", "wait 2");
            Assert.Equal("3.50 meters", screen.Text("GPSTrack/accuracyText"));
            Assert.Equal("Latitude:\t52.1\\nLongitude:\t4.3", screen.Text("UpdateGPSText/Coordinates"));

            Assert.Contains("User has not enabled GPS", new Screen().Run("add GPSTrack", "frame"));
        }

        [Fact]
        public void CamerasAndCanvasesSwitch()
        {
            var screen = new Screen();
            // The cams lists are linked in order, and camMain followed by camLijst leaves List
            // enabled and Main disabled. Canvases are looked up by path, where null means there is
            // no active object there.
            screen.Run("add Camera Main", "add Camera List", "add Camera Info", "add CamEvents", "add CamEvents1",
                "link CamEvents.cams Main List", "link CamEvents1.cams Main List Info", "call CamEvents.camMain", "call CamEvents.camLijst");
            Assert.Equal("False", screen.Get("Main.enabled"));
            Assert.Equal("True", screen.Get("List.enabled"));
            Assert.Null(GameObject.Find("CamEvents/myCanvas"));
            screen.Run("call CamEvents1.InfoCam");
            Assert.Equal("True", screen.Get("Info.enabled"));
            Assert.NotNull(GameObject.Find("CamEvents1/myInfoCanvas"));
            Assert.Null(GameObject.Find("CamEvents1/myLijstCanvas"));
        }

        [Fact]
        public void ButtonsGiveFeedback()
        {
            var screen = new Screen();
            // Both ButtonScaler images are clicked in turn. The first ends back at scale 1 and
            // white, the second at 1.1 and red, so only the latest click keeps the highlight.
            // Clicking Knop swaps its sprite from normalImage to pressedImage.
            screen.Run("add Image First", "add ButtonScaler First", "add Image Second", "add ButtonScaler Second",
                "add Button Knop", "add ChangeButtonImage Knop", "add TextHighlighter", "frame");
            Assert.Equal("normalImage", screen.Get("Knop.sprite"));
            screen.Run("click First", "click Second", "click Knop");
            Assert.Equal("(1.00, 1.00, 1.00)", screen.Get("First.localScale"));
            Assert.Equal(Color.white.ToString(), screen.Get("First.color"));
            Assert.Equal("(1.10, 1.10, 1.10)", screen.Get("Second.localScale"));
            Assert.Equal(Color.red.ToString(), screen.Get("Second.color"));
            Assert.Equal("pressedImage", screen.Get("Knop.sprite"));

            screen.Run("call TextHighlighter.HighlightText");
            // HighlightText turns the text yellow, which is read from the colour that follows the
            // path in the Show key.
            Assert.Contains("TextHighlighter/textToHighlight " + Color.yellow, screen.Show("TextHighlighter").Keys);
        }

        [Fact]
        public void ScrollArrowBlinksUntilScrolledPastTheBottom()
        {
            var screen = new Screen();
            // The arrow starts hidden and blinks on within 0.7 seconds; the set below then moves
            // the scroll view to y = -0.1, past the bottom.
            screen.Run("add ScrollArrow", "add Text ScrollArrow/arrow/Label", "frame");
            Assert.False(screen.Active("ScrollArrow/arrow/Label"));
            screen.Run("wait 0.7");
            Assert.True(screen.Active("ScrollArrow/arrow/Label"));
            // Scrolled past the bottom, the arrow stays hidden where a blink would have shown it.
            screen.Run("set ScrollArrow/scrollRect.normalizedPosition 0 -0.1", "wait 1.3");
            Assert.False(screen.Active("ScrollArrow/arrow/Label"));
        }
    }
}
