/*
 * Drives each weight calculator through a Screen made for one culture by sending it command
 * strings, then reads the shown texts back by path, so the tests pin down formatted output rather
 * than internal values. Calculator sets up the list-style report, where the manager keeps text
 * lists and a separate teller counts what was sent. RowScreen sets up the row-style report, where
 * each sent line becomes a clone of an inactive template row under Report/Panel. Texts are read
 * only after a frame has run, and report lines only after uitkText has been called on the manager.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The weight calculators with a running report (jobs 10 to 23).</summary>
    public class WeightCalculatorTests
    {
        /// <summary>A calculator screen: its manager and report counter, a chosen profile, a count and a length.</summary>
        static Screen Calculator(string manager, string teller, string profile, string aantal, string lengte, string culture = "nl-NL")
        {
            // The culture decides the number format of every text read back; under nl-NL the
            // expected strings use a comma as decimal mark and a point for thousands.
            var screen = new Screen(culture);
            // Both components are added and a frame runs before the profile call, and each typed
            // value is followed by its matching Info call; the closing frame comes before any test
            // reads Meters or Gewicht.
            screen.Run("add " + manager, "add " + teller, "frame", "call " + manager + "." + profile,
                "type " + manager + "/AantalInput " + aantal, "call " + manager + ".AantalInfo",
                "type " + manager + "/LengteInput " + lengte, "call " + manager + ".LengteInfo", "frame");
            return screen;
        }

        /// <summary>
        /// Ten AZ12700 pieces of 12 give one line, and a teller Reset then empties the lists and
        /// totals held by the manager.
        /// </summary>
        [Fact]
        public void AzCalculatorAddsTheLineToTheReportAndResetClearsIt()
        {
            var screen = Calculator("Manager", "ZendRapportTeller", "AZ12700", "10", "12");
            // Meters and Gewicht are written with two spaces before the unit: two decimals for
            // metres and three for ton.
            Assert.Equal("14,00  m¹", screen.Text("Manager/Meters"));
            Assert.Equal("16,248  ton", screen.Text("Manager/Gewicht"));

            // uitkText writes the current line into the lists and Teller raises the count; the
            // same 16,248 ton then shows rounded as 16,25 ton and as 16.248,00 kilo with a
            // thousands point.
            screen.Run("call Manager.uitkText", "call ZendRapportTeller.Teller", "frame");
            // The expected list strings end in a literal backslash and n, one pair per line added.
            Assert.Equal("10 st\\n", screen.Text("Manager/Lijst"));
            Assert.Equal("AZ12 700 \\n", screen.Text("Manager/Lijst1"));
            Assert.Equal("16,248  ton \\n", screen.Text("Manager/Lijst4"));
            Assert.Equal("16,25\t ton", screen.Text("Manager/optelText"));
            Assert.Equal("(16.248,00\t kilo)", screen.Text("Manager/optelKiloText"));
            // The total count is written with one decimal and a tab before the unit, unlike the
            // whole 10 in the list.
            Assert.Equal("10,0\t st", screen.Text("Manager/TotaalAantalText"));
            Assert.Equal("1", screen.Text("ZendRapportTeller/zendRapportTeller"));

            // Reset is called on the teller, yet the manager's list and total change, so the two
            // components share the report state; the list becomes empty while the total shows 0,00
            // rather than nothing.
            screen.Run("call ZendRapportTeller.Reset", "frame");
            Assert.Equal("", screen.Text("Manager/Lijst"));
            Assert.Equal("0,00\t ton", screen.Text("Manager/optelText"));
            Assert.Equal("0", screen.Text("ZendRapportTeller/zendRapportTeller"));
        }

        [Fact]
        public void EmptyOrUnreadableInputCountsAsZeroAndAddsNoLine()
        {
            // The count "tien" cannot be read as a number, so it counts as zero: Meters shows a
            // plain 0, uitkText adds no line and the teller stays at 0.
            var screen = Calculator("Manager", "ZendRapportTeller", "AZ12700", "tien", "12");
            screen.Run("call Manager.uitkText", "call ZendRapportTeller.Teller", "frame");
            Assert.Equal("0  m¹", screen.Text("Manager/Meters"));
            Assert.Equal("", screen.Text("Manager/Lijst"));
            Assert.Equal("0", screen.Text("ZendRapportTeller/zendRapportTeller"));
        }

        [Fact]
        public void StepButtonsAddAndTheMinusButtonsStopAtZero()
        {
            var screen = Calculator("Manager", "ZendRapportTeller", "AZ12700", "1", "12");
            // From 1, Plus1 gives 2 and Plus05 gives 2,5, shown with the Dutch comma.
            screen.Run("call Manager.Plus1", "call Manager.Plus05", "frame");
            Assert.Equal("2,5", screen.Text("Manager/AantalInput"));
            // Three Min1 steps from 2,5 go 1,5, then 0,5, then would reach -0,5, but the count is
            // held at 0.
            screen.Run("call Manager.Min1", "call Manager.Min1", "call Manager.Min1", "frame");
            Assert.Equal("0", screen.Text("Manager/AantalInput"));
            // Min05 at 0 leaves the count at 0.
            screen.Run("call Manager.Min05", "frame");
            Assert.Equal("0", screen.Text("Manager/AantalInput"));
        }

        [Fact]
        public void EnglishDeviceShowsPiecesAndLabels()
        {
            // The same input under en-US writes pcs in the list where nl-NL writes st.
            var screen = Calculator("Manager", "ZendRapportTeller", "AZ12700", "10", "12", "en-US");
            screen.Run("add LanguageAZCalcScript", "call Manager.uitkText", "frame");
            Assert.Equal("10 pcs\\n", screen.Text("Manager/Lijst"));
            Assert.Equal("Running meters", screen.Text("LanguageAZCalcScript/StrekkendMeter"));

            // A fresh nl-NL screen with only the language component gives the Dutch label, so the
            // label is chosen without any calculator present.
            var dutch = new Screen("nl-NL");
            dutch.Run("add LanguageAZCalcScript", "frame");
            Assert.Equal("Strekkend meter", dutch.Text("LanguageAZCalcScript/StrekkendMeter"));
        }

        [Fact]
        public void EscapeGoesBackToTheMenu()
        {
            var screen = Calculator("Manager", "ZendRapportTeller", "AZ12700", "10", "12");
            // Escape pressed down loads Scene_Menu, which the output reports, and no Manager path
            // is left afterwards.
            string output = screen.Run("key Escape down", "frame");
            Assert.Contains("Scene loaded: Scene_Menu", output);
            Assert.DoesNotContain(screen.Show().Keys, path => path.StartsWith("Manager/"));
        }

        [Fact]
        public void DoubleAndSinglePilesHalveTheSingles()
        {
            var screen = new Screen("nl-NL");
            // Manager1 takes double and single counts apart: 2 double and 4 single at 10 give 2,80
            // m¹ for each kind, so the 4 singles weigh in like 2 doubles; together 5,60 m¹ and
            // 5,416 ton.
            screen.Run("add Manager1", "frame", "call Manager1.AZ12700",
                "type Manager1/AantalDubbelInput 2", "call Manager1.AantalDubbelInfo",
                "type Manager1/AantalEnkelInput 4", "call Manager1.AantalEnkelInfo",
                "type Manager1/LengteInput 10", "call Manager1.LengteInfo", "frame");
            Assert.Equal("5,60  m¹", screen.Text("Manager1/Meters"));
            Assert.Equal("5,416  ton", screen.Text("Manager1/Gewicht"));

            screen.Run("call Manager1.uitkText", "frame");
            Assert.Equal("2 st (D)\\n4 st (E)\\n", screen.Text("Manager1/Lijst"));
            Assert.Equal("2,80 m¹\\n2,80 m¹\\n", screen.Text("Manager1/Lijst3"));
            // This total has a space before ton, not the tab the single-kind calculator writes.
            Assert.Equal("5,42 ton", screen.Text("Manager1/optelText"));
            // The singles total shows the typed 4 as it was, without halving and without decimals.
            Assert.Equal("4 st", screen.Text("Manager1/TotaalAantalEnkelText"));
        }

        [Fact]
        public void ProfileHeldBySecondComponentFeedsTheCalculator()
        {
            var screen = new Screen("nl-NL");
            screen.Run("add ManagerGegevens", "add ManagerTest", "frame");
            // ManagerGegevens shows this prompt until a profile method is called.
            Assert.Equal("« Selecteer type »", screen.Text("ManagerGegevens/Soort"));
            // The profile goes to ManagerGegevens and the count and length to ManagerTest; the
            // result equals the single-component AZ12700 case, so ManagerTest uses the profile
            // held by ManagerGegevens.
            screen.Run("call ManagerGegevens.AZ12700", "type ManagerTest/AantalInput 10", "call ManagerTest.AantalInfo",
                "type ManagerTest/LengteInput 12", "call ManagerTest.LengteInfo", "frame", "frame", "call ManagerTest.uitkText", "frame");
            Assert.Equal("16,248  ton", screen.Text("ManagerTest/Gewicht"));
            Assert.Equal("AZ12 700 \\n", screen.Text("ManagerTest/Lijst1"));
            Assert.Equal("16,25\t ton", screen.Text("ManagerTest/optelText"));
        }

        /// <summary>
        /// Each row names a manager, its teller and the profile method, then the expected Meters,
        /// Gewicht and total for 10 pieces of 12; the total is Gewicht at two decimals, for example
        /// 16,704 becomes 16,70.
        /// </summary>
        [Theory]
        [InlineData("LarssenManager", "ZendRapportTellerLarssen", "LIIS", "11,98  m¹", "16,704  ton", "16,70\t ton")]
        [InlineData("PUManager", "ZendRapportTellerPU", "PU12", "12,00  m¹", "15,864  ton", "15,86\t ton")]
        [InlineData("ZZManager", "ZendRapportTellerZZ", "ZZ12770", "15,40  m¹", "17,472  ton", "17,47\t ton")]
        [InlineData("PZCManager", "ZendRapportTellerPZC", "PZC25", "14,16  m¹", "24,792  ton", "24,79\t ton")]
        public void SheetPileCalculatorsAddToTheReport(string manager, string teller, string profile, string meters, string weight, string total)
        {
            // After the send, Reset on the teller brings the manager's total back to 0,00 ton for
            // each profile as well.
            var screen = Calculator(manager, teller, profile, "10", "12");
            screen.Run("call " + manager + ".uitkText", "call " + teller + ".Teller", "frame");
            Assert.Equal(meters, screen.Text(manager + "/Meters"));
            Assert.Equal(weight, screen.Text(manager + "/Gewicht"));
            Assert.Equal(total, screen.Text(manager + "/optelText"));
            Assert.Equal("10 st\\n", screen.Text(manager + "/Lijst"));
            Assert.Equal("1", screen.Text(teller + "/zendRapportTeller"));
            screen.Run("call " + teller + ".Reset", "frame");
            Assert.Equal("0,00\t ton", screen.Text(manager + "/optelText"));
        }

        /// <summary>
        /// Each row varies count and length; the kilo text is the unrounded weight with two
        /// decimals, for example 3 H200 pieces of 5 give 937,50 kilo while Gewicht rounds to 0,938
        /// ton.
        /// </summary>
        [Theory]
        [InlineData("HEAManager", "ZendRapportTellerHEA", "H100", "2", "6", "0,205  ton", "(205,20\t kilo)")]
        [InlineData("HEBManager", "ZendRapportTellerHEB", "H200", "3", "5", "0,938  ton", "(937,50\t kilo)")]
        [InlineData("HEMManager", "ZendRapportTellerHEM", "H200", "2", "6", "1,260  ton", "(1.260,00\t kilo)")]
        [InlineData("HoeknaaldManager", "ZendRapportTellerHoeknaalden", "VT", "10", "3", "0,531  ton", "(531,00\t kilo)")]
        [InlineData("BetonpaalManager", "ZendRapportTellerBetonpaal", "VK25", "4", "10", "6,000  ton", "(6.000,00\t kilo)")]
        public void CalculatorsCountingPiecesAddToTheReport(string manager, string teller, string profile, string aantal, string lengte, string weight, string kilo)
        {
            var screen = Calculator(manager, teller, profile, aantal, lengte);
            screen.Run("call " + manager + ".uitkText", "call " + teller + ".Teller", "frame");
            Assert.Equal(weight, screen.Text(manager + "/Gewicht"));
            Assert.Equal(kilo, screen.Text(manager + "/optelKiloText"));
            // These calculators write the total count as typed, such as 2, without the one decimal
            // the AZ total shows.
            Assert.Equal(aantal + "\t st", screen.Text(manager + "/TotaalAantalText"));
            Assert.Equal("1", screen.Text(teller + "/zendRapportTeller"));
        }

        /// <summary>An English device reads a point or a comma in a typed number as the decimal mark, as the Dutch output shows it.</summary>
        [Theory]
        [InlineData("Manager", "Aantal", "Lengte")]
        [InlineData("Manager1", "AantalDubbel", "Lengte")]
        [InlineData("ManagerTest", "Aantal", "Lengte")]
        [InlineData("PUManager", "Aantal", "Lengte")]
        [InlineData("PZCManager", "Aantal", "Lengte")]
        [InlineData("ZZManager", "Aantal", "Lengte")]
        [InlineData("LarssenManager", "Aantal", "Lengte")]
        [InlineData("HoeschManager", "Aantal", "Lengte")]
        [InlineData("HEAManager", "Aantal", "Lengte")]
        [InlineData("HEBManager", "Aantal", "Lengte")]
        [InlineData("HEMManager", "Aantal", "Lengte")]
        [InlineData("HoeknaaldManager", "Aantal", "Lengte")]
        [InlineData("BetonpaalManager", "Aantal", "Lengte")]
        [InlineData("BetonBuizenManager", "Binnendiameter", "Lengte")]
        [InlineData("BuizenManager", "Buitendiameter", "Dikte")]
        [InlineData("BuizenManager", null, "Lengte")]
        [InlineData("HijskettingManager", null, "Lengte")]
        [InlineData("RijplatenManager", "Aantal", "Breedte")]
        [InlineData("RijplatenManager", "Dikte", "Lengte")]
        [InlineData("SchottenManager", "Aantal", "Lengte")]
        public void EnglishDeviceReadsAPointOrACommaAsTheDecimalMark(string manager, string komma, string punt)
        {
            var screen = new Screen("en-US");
            // ManagerTest takes its profile from ManagerGegevens; the other managers leave it alone.
            screen.Run("add ManagerGegevens", "add " + manager, "frame",
                "type " + manager + "/" + punt + "Input 12.5", "call " + manager + "." + punt + "Info");
            // The comma value is typed after the point value, and each typed field is followed by
            // its own Info call.
            if (komma != null) screen.Run("type " + manager + "/" + komma + "Input 1,5", "call " + manager + "." + komma + "Info");
            screen.Run("frame");
            // Get is expected to return both values with a point, whichever mark was typed.
            Assert.Equal("12.5", screen.Get(manager + "." + punt));
            if (komma != null) Assert.Equal("1.5", screen.Get(manager + "." + komma));
        }

        [Fact]
        public void ConcreteInTubesGivesVolumeAndBothWeights()
        {
            var screen = new Screen("nl-NL");
            // A Binnendiameter of 400 and a Lengte of 2 give 0,251 m³, which matches π × 0,2² × 2
            // ≈ 0,2513 when the diameter is read as a 0,4 m bore.
            screen.Run("add BetonBuizenManager", "add ZendRapportTellerBetonInBuizen", "frame",
                "type BetonBuizenManager/BinnendiameterInput 400", "call BetonBuizenManager.BinnendiameterInfo",
                "type BetonBuizenManager/LengteInput 2", "call BetonBuizenManager.LengteInfo", "frame",
                "call BetonBuizenManager.uitkText", "call ZendRapportTellerBetonInBuizen.Teller", "frame");
            Assert.Equal("0,251 m³", screen.Text("BetonBuizenManager/Gewicht"));
            // Both weight lines give kilo with two decimals and ton with three, and the two lines
            // differ only in their values and labels.
            Assert.Equal("Gewicht verdicht  \t602,40  kg = 0,602 ton", screen.Text("BetonBuizenManager/Lijst4"));
            Assert.Equal("Gewicht onverdicht \t577,30  kg = 0,577 ton", screen.Text("BetonBuizenManager/Lijst5"));
            Assert.Equal("1", screen.Text("ZendRapportTellerBetonInBuizen/zendRapportTeller"));
        }

        [Fact]
        public void TubeCalculatorWeighsTheWall()
        {
            var screen = new Screen("nl-NL");
            // Staal is chosen before the sizes; an outside of 200, a wall of 10 and a length of 6
            // give a wall section of π/4 × (0,2² − 0,18²) × 6 ≈ 0,0358 m³ and 0,281 ton.
            screen.Run("add BuizenManager", "add ZendRapportTellerBuizen", "frame", "call BuizenManager.Staal",
                "type BuizenManager/BuitendiameterInput 200", "call BuizenManager.BuitendiameterInfo",
                "type BuizenManager/DikteInput 10", "call BuizenManager.DikteInfo",
                "type BuizenManager/LengteInput 6", "call BuizenManager.LengteInfo", "frame",
                "call BuizenManager.uitkText", "call ZendRapportTellerBuizen.Teller", "frame");
            Assert.Equal("0,281\t ton", screen.Text("BuizenManager/Gewicht"));
            // The list line puts the chosen material in brackets before the outside diameter.
            Assert.Equal("(Staal)  200 mm\\n", screen.Text("BuizenManager/Lijst"));
            Assert.Equal("1", screen.Text("ZendRapportTellerBuizen/zendRapportTeller"));

            // A 150 mm wall on a 200 mm tube is thicker than the radius, so the sum treats the
            // tube as solid: π/4 × 0,2² × 6 ≈ 0,1885 m³, about 5,3 times the 10 mm case, giving
            // 1,480 ton.
            screen.Run("type BuizenManager/DikteInput 150", "call BuizenManager.DikteInfo", "frame");
            Assert.Equal("1,480\t ton", screen.Text("BuizenManager/Gewicht"));
            // The clamp is only for the sum: a larger diameter then takes the whole 150 mm wall.
            screen.Run("type BuizenManager/BuitendiameterInput 400", "call BuizenManager.BuitendiameterInfo", "frame");
            // With 400 outside, the 150 wall leaves a 100 bore: π/4 × (0,4² − 0,1²) × 6 ≈ 0,707
            // m³, giving 5,549 ton.
            Assert.Equal("5,549\t ton", screen.Text("BuizenManager/Gewicht"));
        }

        [Fact]
        public void HoistChainShowsTheGradeAndWeight()
        {
            var screen = new Screen("nl-NL");
            // Gr8_10 is chosen before the length; 5 of chain give 0,0110 ton with four decimals,
            // while the other values show two decimals with mm or T.
            screen.Run("add HijskettingManager", "add ZendRapportTellerHijsketting", "frame", "call HijskettingManager.Gr8_10",
                "type HijskettingManager/LengteInput 5", "call HijskettingManager.LengteInfo", "frame",
                "call HijskettingManager.uitkText", "call ZendRapportTellerHijsketting.Teller", "frame");
            Assert.Equal("0,0110  ton", screen.Text("HijskettingManager/Gewicht"));
            Assert.Equal("9,00 mm", screen.Text("HijskettingManager/DAfkeur"));
            Assert.Equal("33,00 mm", screen.Text("HijskettingManager/EAfkeur"));
            Assert.Equal("3,15 T", screen.Text("HijskettingManager/VWL"));
            // The list entry writes the grade and size with an underscore and a trailing space
            // before the backslash-n pair.
            Assert.Equal("Grade 8_ 10mm \\n", screen.Text("HijskettingManager/Lijst1"));
            Assert.Equal("(11,00\t kilo)", screen.Text("HijskettingManager/optelKiloText"));
            Assert.Equal("1", screen.Text("ZendRapportTellerHijsketting/zendRapportTeller"));
        }

        /// <summary>A screen whose report rows are made from an inactive template row, child 0 of the panel.</summary>
        static Screen RowScreen(string manager, string teller, string gegevens, string culture, params string[] texts)
        {
            var screen = new Screen(culture);
            // The row holds the Gegevens component, a Delete button and one Text child per name
            // passed in, so each clone carries its own texts.
            screen.Run("add " + manager, "add " + teller, "add " + gegevens + " Report/Panel/Row", "add Button Report/Panel/Row/Delete");
            screen.Run(texts.Select(t => "add Text Report/Panel/Row/" + t).ToArray());
            // The row is made inactive so it only serves as a template; clones show up as
            // Row(Clone) under the same panel. The links give the manager the template and panel,
            // and give the teller the panel and the manager's TextTeller, which starts at 0.
            screen.Run("active Report/Panel/Row false", "link " + manager + ".Prefab Report/Panel/Row",
                "link " + manager + ".Panel Report/Panel", "link " + teller + ".PanelGegevens Report/Panel",
                "link " + teller + ".TextTeller " + manager + "/TextTeller", "set " + manager + "/TextTeller.text 0", "frame");
            return screen;
        }

        /// <summary>
        /// An H12 line of 10 pieces at 12 is set up but not sent, so each test chooses how often to
        /// call uitkText.
        /// </summary>
        static Screen Hoesch(string culture = "nl-NL")
        {
            var screen = RowScreen("HoeschManager", "ZendRapportTellerHoesch", "ZendRapportTellerHoeschGegevens", culture,
                "TextAantal", "TextType", "TextLengte", "TextBreedte", "TextGewicht");
            screen.Run("call HoeschManager.H12", "type HoeschManager/AantalInput 10", "call HoeschManager.AantalInfo",
                "type HoeschManager/LengteInput 12", "call HoeschManager.LengteInfo", "frame");
            return screen;
        }

        [Fact]
        public void HoeschRowsCarryTheLineAndTheTotals()
        {
            var screen = Hoesch();
            // Gewicht is read before any send; Breedte gives 11,50 m¹ for the 10 pieces.
            Assert.Equal("14,760\t ton", screen.Text("HoeschManager/TextGewichtTon"));
            Assert.Equal("11,50\t m¹", screen.Text("HoeschManager/TextBreedte"));
            screen.Run("call HoeschManager.uitkText", "frame");
            // The cloned row writes the count with st and the weight with three decimals and T,
            // while the teller total uses two decimals.
            Assert.Equal("10 st", screen.Text("Report/Panel/Row(Clone)/TextAantal"));
            Assert.Equal("14,760 T", screen.Text("Report/Panel/Row(Clone)/TextGewicht"));
            Assert.Equal("14,76\t ton", screen.Text("ZendRapportTellerHoesch/TextTotaalGewichtTon"));
            Assert.Equal("1", screen.Text("HoeschManager/TextTeller"));
        }

        [Fact]
        public void RowTotalsDropAfterDeleteRegelAndReset()
        {
            var screen = Hoesch();
            // Two sends of 10 pieces bring the count total to 20,0.
            screen.Run("call HoeschManager.uitkText", "call HoeschManager.uitkText", "frame");
            Assert.Equal("20,0\t st", screen.Text("ZendRapportTellerHoesch/TextTotaalAantal"));
            // DeleteRegel is given the clone's Delete button; after two frames one line of 10 is
            // left and TextTeller drops to 1.
            screen.Run("call ZendRapportTellerHoesch.DeleteRegel Report/Panel/Row(Clone)/Delete", "frame", "frame");
            Assert.Equal("10,0\t st", screen.Text("ZendRapportTellerHoesch/TextTotaalAantal"));
            Assert.Equal("1", screen.Text("HoeschManager/TextTeller"));
            // Reset is given the whole panel and clears every row, so the count total and
            // TextTeller go to zero.
            screen.Run("call ZendRapportTellerHoesch.Reset Report/Panel", "frame", "frame");
            Assert.Equal("0,0\t st", screen.Text("ZendRapportTellerHoesch/TextTotaalAantal"));
            Assert.Equal("0", screen.Text("HoeschManager/TextTeller"));

            // After a Reset, a new send counts from zero again, giving 10,0 rather than 30,0.
            screen.Run("call HoeschManager.uitkText", "frame");
            Assert.Equal("10,0\t st", screen.Text("ZendRapportTellerHoesch/TextTotaalAantal"));
        }

        [Fact]
        public void HoeschSkipsALineWithoutLength()
        {
            var screen = Hoesch();
            // Typing with no value empties the length, so uitkText adds no row and both the teller
            // and the count total stay at zero.
            screen.Run("type HoeschManager/LengteInput", "call HoeschManager.LengteInfo", "call HoeschManager.uitkText", "frame");
            Assert.Equal("0", screen.Text("HoeschManager/TextTeller"));
            Assert.Equal("0,0\t st", screen.Text("ZendRapportTellerHoesch/TextTotaalAantal"));
        }

        static Screen Plates(string manager, string teller, string gegevens, string lengte, string breedte, string dikte, string aantal)
        {
            // Length, width, thickness and count are typed in that order, each followed by its
            // Info call, and the line is sent once.
            var screen = RowScreen(manager, teller, gegevens, "nl-NL", "TextAantal", "TextLengte", "TextBreedte", "TextDikte", "TextGewicht");
            screen.Run("type " + manager + "/LengteInput " + lengte, "call " + manager + ".LengteInfo",
                "type " + manager + "/BreedteInput " + breedte, "call " + manager + ".BreedteInfo",
                "type " + manager + "/DikteInput " + dikte, "call " + manager + ".DikteInfo",
                "type " + manager + "/AantalInput " + aantal, "call " + manager + ".AantalInfo", "frame",
                "call " + manager + ".uitkText", "frame");
            return screen;
        }

        [Fact]
        public void RoadPlatesWeighAndSumTheArea()
        {
            // Two plates of 6 by 2 at 25 mm give 4,800 ton, and the area total is 6 × 2 × 2 = 24
            // m².
            var screen = Plates("RijplatenManager", "ZendRapportTellerRijplaten", "ZendRapportTellerRijplatenGegevens", "6", "2", "25", "2");
            Assert.Equal("4,800\t ton", screen.Text("RijplatenManager/TextGewichtTon"));
            Assert.Equal("25 mm", screen.Text("Report/Panel/Row(Clone)/TextDikte"));
            Assert.Equal("24\t m²", screen.Text("ZendRapportTellerRijplaten/TextOppervlak"));
            Assert.Equal("(4.800,00\t kilo)", screen.Text("ZendRapportTellerRijplaten/TextOptel"));
            Assert.Equal("1", screen.Text("RijplatenManager/TextTeller"));

            screen.Run("call ZendRapportTellerRijplaten.Reset Report/Panel", "frame", "frame");
            // After Reset the count total is written without decimals.
            Assert.Equal("0\t st", screen.Text("ZendRapportTellerRijplaten/TextAantal"));
        }

        [Fact]
        public void DraglineMatsWeighAndSumTheRows()
        {
            // Three pieces of 5 by 1 at 20 give 3,600 ton, and this teller writes the count with
            // two decimals.
            var screen = Plates("SchottenManager", "ZendRapportTellerSchotten", "ZendRapportTellerSchottenGegevens", "5", "1", "20", "3");
            Assert.Equal("3,600\t ton", screen.Text("SchottenManager/TextGewichtTon"));
            Assert.Equal("3,00\t st", screen.Text("ZendRapportTellerSchotten/TextAantal"));
            Assert.Equal("3,60\t ton", screen.Text("ZendRapportTellerSchotten/TextOptelTon"));

            // Deleting the only row brings the ton total to 0,00 and TextTeller to 0.
            screen.Run("call ZendRapportTellerSchotten.DeleteRegel Report/Panel/Row(Clone)/Delete", "frame", "frame");
            Assert.Equal("0,00\t ton", screen.Text("ZendRapportTellerSchotten/TextOptelTon"));
            Assert.Equal("0", screen.Text("SchottenManager/TextTeller"));
        }
    }
}
