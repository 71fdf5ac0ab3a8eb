/*
 * Data-driven xUnit tests of the dimension tables, the language scripts that title each screen,
 * and the single-purpose calculators, all run through Screen commands. Most run under nl-NL, so
 * typed and shown numbers use a decimal comma. Some also open an en-US or en-GB Screen to check
 * English labels and parsing. Each test adds components and runs a frame so they start. It then
 * types into input fields or calls button methods, and reads the shown texts back by path.
 */
using Xunit;

namespace Tests
{
    /// <summary>The dimension tables, the single calculators and the language scripts (jobs 24 to 30).</summary>
    public class TablesAndToolsTests
    {
        /// <summary>
        /// Each row names the table manager, the profile button it calls, the shown field and its
        /// expected value, and the language script with its title; for example, AZ12700 must show a
        /// Hoogte of 31,40.
        /// </summary>
        [Theory]
        [InlineData("AzAfmManager", "AZ12700", "Hoogte", "31,40", "LanguageAZAfmScript", "AZ Afmetingen")]
        [InlineData("HoeschAfmManager", "H12", "Breedte", "115", "LanguageHoeschAfmScript", "Hoesch Afmetingen")]
        [InlineData("LarssenAfmManager", "IIN", "DaText", "7,5", "LanguageLarssenAfmScript", "Larssen Afmetingen")]
        [InlineData("PUAfmManager", "PU12", "DeText", "9,8", "LanguagePUAfmScript", "PU Afmetingen")]
        [InlineData("PZCAfmManager", "PZC12", "Breedte", "141,6", "LanguagePZCAfmScript", "PZC Afmetingen")]
        [InlineData("ZzAfmManager", "ZZ12770", "Hoogte", "34,35", "LanguageZZAfmScript", "ZZ Afmetingen")]
        [InlineData("HEAAfmManager", "HEA100", "Hoogte", "96", "LanguageHEAAfmScript", "HEA Afmetingen")]
        [InlineData("HEBAfmManager", "HEB100", "tf", "10", "LanguageHEBAfmScript", "HEB Afmetingen")]
        [InlineData("HEMAfmManager", "HEM100", "Hoogte", "120", "LanguageHEMAfmScript", "HEM Afmetingen")]
        public void DimensionTablesShowTheChosenProfile(string manager, string profile, string field, string value, string language, string title)
        {
            var screen = new Screen("nl-NL");
            // A frame runs before the profile is chosen and another after it, before the field is
            // read.
            screen.Run("add " + manager, "add " + language, "frame", "call " + manager + "." + profile, "frame");
            Assert.Equal(value, screen.Text(manager + "/" + field));
            Assert.Equal(title, screen.Text(language + "/Titel"));
        }

        /// <summary>
        /// Each row gives a language script with its Dutch and English title. Several titles are
        /// the same in both languages, and \\n is a backslash followed by n in the shown title.
        /// </summary>
        [Theory]
        [InlineData("LanguageHoeschCalcScript", "Hoesch Calculator", "Hoesch Calculator")]
        [InlineData("LanguageLarssenCalcScript", "Larssen Calculator", "Larssen Calculator")]
        [InlineData("LanguagePUCalcScript", "PU Calculator", "PU Calculator")]
        [InlineData("LanguagePZCCalcScript", "PZC Calculator", "PZC Calculator")]
        [InlineData("LanguageZZCalcScript", "ZZ Calculator", "ZZ Calculator")]
        [InlineData("LanguageHEAScript", "HEA Calculator", "HEA Calculator")]
        [InlineData("LanguageHEBScript", "HEB Calculator", "HEB Calculator")]
        [InlineData("LanguageHEMScript", "HEM Calculator", "HEM Calculator")]
        [InlineData("LanguageHoeknaaldenScript", "Hoeknaalden Calculator", "Corner sections Calculator")]
        [InlineData("LanguageBetonpaalScript", "Betonpaal Calculator", "Concrete pile Calculator")]
        [InlineData("LanguageBetonInBuizenScript", "Beton specie Calculator", "Concrete Mortar")]
        [InlineData("LanguageBuizenScript", "Buizen Calculator", "Tube Calculator")]
        [InlineData("LanguageHijskettScript", "Hijskettingen", "Hoist chains")]
        [InlineData("LanguageSchottenScript", "Azobé schotten", "Azobé mats")]
        [InlineData("LanguageRijplatenScript", "Stalen rijplaten", "Steel road plates")]
        [InlineData("LanguageGrommerBetonpaalScript", "WLL\\nGrommer", "WLL\\nlifting grommet")]
        [InlineData("LanguageBetonpaalOplegScript", "Oplegpunten\\nBetonpaal", "Concrete pile\\nsupport points")]
        [InlineData("LanguageSGewichtenScript", "Soortelijke Gewichten", "Mass Densities")]
        [InlineData("LanguagePiramideVolumeScript", "Piramide Volume\\nCalculator", "Pyramide Volume\\nCalculator")]
        [InlineData("LanguageSlagenTellerScript", "Slagen teller", "Stroke counter")]
        public void LanguageScriptsLabelTheirScreenInDutchOrEnglish(string language, string dutch, string english)
        {
            var screen = new Screen("nl-NL");
            screen.Run("add " + language, "frame");
            Assert.Equal(dutch, screen.Text(language + "/Titel"));
            // English needs a fresh Screen because the culture is only set in Screen's
            // constructor.
            screen = new Screen("en-GB");
            screen.Run("add " + language, "frame");
            Assert.Equal(english, screen.Text(language + "/Titel"));
        }

        [Fact]
        public void GrommetWllIsThreeQuartersOfHammerAndPile()
        {
            var screen = new Screen("nl-NL");
            // The VK25 button, a hammer mass typed as 2,5 and a length of 10 give a total weight
            // of 4,000 and a WLL of 3,00, three quarters of that total.
            screen.Run("add GrommerBetonpaalManager", "add LanguageGrommerBetonpaalScript", "frame", "call GrommerBetonpaalManager.VK25",
                "type GrommerBetonpaalManager/MassaHeiblokInput 2,5", "call GrommerBetonpaalManager.HeiblokInfo",
                "type GrommerBetonpaalManager/LengteInput 10", "call GrommerBetonpaalManager.LengteInfo", "frame");
            Assert.Equal("4,000", screen.Text("GrommerBetonpaalManager/TotaalGewicht"));
            Assert.Equal("3,00", screen.Text("GrommerBetonpaalManager/WLL"));

            // Input that is not a number, such as zwaar, makes the WLL 0, and a typed mass of 5000
            // is expected to show as 1000 in TotaalHeiblokGewicht.
            screen.Run("type GrommerBetonpaalManager/MassaHeiblokInput zwaar", "call GrommerBetonpaalManager.HeiblokInfo", "frame");
            Assert.Equal("0", screen.Text("GrommerBetonpaalManager/WLL"));
            screen.Run("type GrommerBetonpaalManager/MassaHeiblokInput 5000", "call GrommerBetonpaalManager.HeiblokInfo", "frame");
            Assert.Equal("1000", screen.Text("GrommerBetonpaalManager/TotaalHeiblokGewicht"));
        }

        [Fact]
        public void PileSupportPointsFollowTheLength()
        {
            var screen = new Screen("nl-NL");
            // For a length of 10 the support points come out as C = 5,86 and AB = 2,07, which add
            // up as C + 2 × AB = 10,00.
            screen.Run("add PaalOplegPunten", "add LanguageBetonpaalOplegScript", "frame", "type PaalOplegPunten/LengteInput 10", "frame");
            Assert.Equal("5,86", screen.Text("PaalOplegPunten/C"));
            Assert.Equal("2,07", screen.Text("PaalOplegPunten/AB"));
            // Typing with no value empties the field, and C falls back to 0.
            screen.Run("type PaalOplegPunten/LengteInput", "frame");
            Assert.Equal("0", screen.Text("PaalOplegPunten/C"));

            var english = new Screen("en-US");
            // Under en-US, 10.5 is typed with a point and C is 6,15, about 0.586 of the length, as
            // 5,86 is for 10; the expected text still uses a comma.
            english.Run("add PaalOplegPunten", "frame", "type PaalOplegPunten/LengteInput 10.5", "frame");
            Assert.Equal("6,15", english.Text("PaalOplegPunten/C"));
        }

        [Fact]
        public void BlockVolumeAndWeightForTheChosenMaterial()
        {
            var screen = new Screen("nl-NL");
            screen.Run("add PrismVolumeCalculator", "add LanguageVolumeCalcScript", "add LanguagePiramideVolumeScript", "frame");
            // Before any size is typed, the result reads N/A.
            Assert.Equal("Volume = N/A", screen.Text("PrismVolumeCalculator/resultText"));
            // 2 × 1 × 0,5 gives 1 m³, and Beton at 2300 kg/m³ makes 2300 kg, shown as 2,30 Ton.
            screen.Run("type PrismVolumeCalculator/lengteInputField 2", "type PrismVolumeCalculator/breedteInputField 1",
                "type PrismVolumeCalculator/hoogteInputField 0,5", "call PrismVolumeCalculator.Beton", "frame");
            Assert.Equal("Volume = 1 m³", screen.Text("PrismVolumeCalculator/resultText"));
            Assert.Equal("Gewicht = 2,30 Ton", screen.Text("PrismVolumeCalculator/GewichtText"));
            Assert.Equal("S.Gewicht = 2300 kg/m³", screen.Text("PrismVolumeCalculator/sgMateriaalText"));
            Assert.Equal("Beton", screen.Text("PrismVolumeCalculator/SoortText"));

            var english = new Screen("en-US");
            // Under en-US, Aarde with no sizes typed shows the name Soil and Weight = N/A.
            english.Run("add PrismVolumeCalculator", "add LanguageVolumeCalcScript", "frame", "call PrismVolumeCalculator.Aarde");
            Assert.Equal("Weight = N/A", english.Text("PrismVolumeCalculator/GewichtText"));
            Assert.Equal("Soil", english.Text("PrismVolumeCalculator/SoortText"));
            Assert.Equal("Volume Calculator", english.Text("LanguageVolumeCalcScript/Titel"));
        }

        [Fact]
        public void BraceAngleFollowsTheTypedRatio()
        {
            var screen = new Screen("nl-NL");
            // The DecimalInputField is linked to the controller's input field, so typing 5.0 under
            // nl-NL is shown as 5,0.
            screen.Run("add LineRendererController", "add DecimalInputField", "add LanguageSchoorstandScript",
                "link DecimalInputField.inputField LineRendererController/inputField", "frame",
                "type LineRendererController/inputField 5.0", "frame");
            Assert.Equal("5,0", screen.Text("LineRendererController/inputField"));
            // A ratio of 5 gives an angle of 11,3°, the arctangent of 1/5 in degrees, and a
            // distance of 20,00 cm, which is 100 / 5; the warning text stays hidden.
            Assert.Equal("Hoek: 11,3 °", screen.Text("LineRendererController/angleText"));
            Assert.Equal("20,00 cm", screen.Text("LineRendererController/distanceText"));
            Assert.False(screen.Active("LineRendererController/waarschuwingText"));

            // A ratio of 0 shows the warning and hides the angle text.
            screen.Run("type LineRendererController/inputField 0", "frame");
            Assert.True(screen.Active("LineRendererController/waarschuwingText"));
            Assert.False(screen.Active("LineRendererController/angleText"));
            Assert.Equal("Schoorstand\\nCalculator", screen.Text("LanguageSchoorstandScript/Titel"));

            var english = new Screen("en-US");
            english.Run("add LineRendererController", "add DecimalInputField", "link DecimalInputField.inputField LineRendererController/inputField",
                "frame", "type LineRendererController/inputField 2.5", "frame");
            Assert.Equal("40.00 cm", english.Text("LineRendererController/distanceText"));
        }

        [Fact]
        public void StrokesCounterLogsEachQuarterMetreAndSendsTheLog()
        {
            var screen = new Screen("nl-NL");
            // SlagenManager gets its Lijst object as the prefab and TouchCount's Tocht text as the
            // log. A pile number of 17 and two Plus1 calls then show a count of 2.
            screen.Run("add TouchCount", "add SlagenManager", "link SlagenManager.prefab SlagenManager/Lijst",
                "link SlagenManager.SlagenText TouchCount/Tocht", "frame",
                "type TouchCount/Paalnr 17", "call TouchCount.Plus1", "call TouchCount.Plus1", "frame");
            Assert.Equal("2", screen.Text("TouchCount/count"));
            Assert.Equal("Paalnr: 17", screen.Text("TouchCount/Paalnummer"));

            // LaatsteKlap counts one more stroke and starts the next quarter metre: 2 + 1 = 3
            // strokes at 0,25, then Plus1 and LaatsteKlap give 2 at 0,50. Each log line holds the
            // depth, three tabs, the stroke count and a backslash-n pair.
            screen.Run("call TouchCount.LaatsteKlap", "call TouchCount.Plus1", "call TouchCount.LaatsteKlap", "frame");
            Assert.Equal("0,25\t\t\t3\\n0,50\t\t\t2\\n", screen.Text("TouchCount/Tocht"));

            // uitkText copies the log into a clone of Lijst under SlagenManager/Panel and leaves
            // the Lijst object itself empty.
            screen.Run("call SlagenManager.uitkText", "frame");
            Assert.Equal("0,25\t\t\t3\\n0,50\t\t\t2\\n", screen.Text("SlagenManager/Panel/Lijst(Clone)"));
            Assert.Equal("", screen.Text("SlagenManager/Lijst"));

            // NewPaal starts the depth again at 0,25 and clears the pile number, so a single
            // LaatsteKlap logs one stroke there.
            screen.Run("call SlagenManager.NewPaal", "call TouchCount.LaatsteKlap", "frame");
            Assert.Equal("0,25\t\t\t1\\n", screen.Text("TouchCount/Tocht"));
            Assert.Equal("Paalnr: ", screen.Text("TouchCount/Paalnummer"));
        }
    }
}
