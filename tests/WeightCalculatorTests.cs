using Xunit;

namespace Tests
{
    public class WeightCalculatorTests
    {
        [Fact]
        public void AzCalculatorAddsTheLineToTheReportAndResetClearsIt()
        {
            var screen = new Screen("nl-NL");
            screen.Run("scene Scene_AZCalculator", "add Manager", "add ZendRapportTeller", "add Lijst", "frame",
                "call Manager.AZ12700", "type Manager/AantalInput 10", "call Manager.AantalInfo",
                "type Manager/LengteInput 12", "call Manager.LengteInfo", "frame");
            Assert.Equal("14,00  m¹", screen.Text("Manager/Meters"));
            Assert.Equal("16,248  ton", screen.Text("Manager/Gewicht"));

            screen.Run("call Manager.uitkText", "call ZendRapportTeller.Teller", "frame");
            Assert.Equal("10 st\\n", screen.Text("Manager/Lijst"));
            Assert.Equal("AZ12 700 \\n", screen.Text("Manager/Lijst1"));
            Assert.Equal("16,25\t ton", screen.Text("Manager/optelText"));
            Assert.Equal("1", screen.Text("ZendRapportTeller/zendRapportTeller"));

            screen.Run("call ZendRapportTeller.Reset", "frame");
            Assert.Equal("", screen.Text("Manager/Lijst"));
            Assert.Equal("0,00\t ton", screen.Text("Manager/optelText"));
        }
    }
}
