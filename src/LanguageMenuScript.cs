/*
 * Localizes the main menu by writing every button caption and subtitle in English or Dutch. Start
 * chooses NLBut when the device language is Dutch and ENBut otherwise. Both methods write the same
 * thirty-four Text fields, so a later call to either replaces the text of the whole menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageMenuScript : MonoBehaviour
{
	private void Start()
	{
		if (Application.systemLanguage == SystemLanguage.Dutch)
		{
			this.NLBut();
			return;
		}
		this.ENBut();
	}

	public void Update()
	{
	}

	/// <summary>
	/// Writes the English captions in a fixed order. An unassigned Text field throws at its line
	/// and leaves the captions after it unchanged.
	/// </summary>
	public void ENBut()
	{
		// The AZ and ZZ weight captions contain \n so they wrap to two lines in English, while the
		// Dutch versions are single-line strings.
		this.AZGew.text = "AZ\nWeights";
		this.AZAfm.text = "AZ Dimensions";
		this.HoeshGew.text = "Hoesch Weights";
		this.HoeshAfm.text = "Hoesch Dimensions";
		this.LarsGew.text = "Larssen Weights";
		this.LarsAfm.text = "Larssen Dimensions";
		this.PzcGew.text = "PZC Weights";
		this.PzcAfm.text = "PZC Dimensions";
		this.ZzGew.text = "ZZ\nWeights";
		this.ZzAfm.text = "ZZ Dimensions";
		this.BetonPaalGew.text = "Concrete pile Weights";
		this.BetonPaalOpleg.text = "Concrete pile support points";
		this.BetonSpecie.text = "Concrete mortar Calculator";
		// Some menu entries use two fields, a main caption plus a bracketed subtitle, such as
		// BetonSpecie with BetonSpecievoorbuizen and WLLGrommer with WLLGrommer1. Change both
		// fields together.
		this.BetonSpecievoorbuizen.text = "(for tubular piles)";
		this.HoekPr.text = "Corner Sections";
		this.HEAGew.text = "HEA beam Weights";
		this.HEBGew.text = "HEB beam Weights";
		this.HEMGew.text = "HEM beam Weights";
		this.HEAAfm.text = "HEA beam Dimensions";
		this.HEBAfm.text = "HEB beam Dimensions";
		this.HEMAfm.text = "HEM beam Dimensions";
		this.WLLGrommer.text = "WLL Grommet";
		this.WLLGrommer1.text = "(for concrete piles)";
		this.SGew.text = "Mass Densities";
		this.BuizenGew.text = "Tube  Weights";
		this.BuizenGewType.text = "Steel/PVC/Concrete";
		this.DragLineGew.text = "Dragline mats Weights";
		this.HijsKett.text = "Hoist chains";
		this.StalenRijplaten.text = "Steel road plates";
		this.SlagenTeller.text = "Strokes Counter";
		// In English this subtitle is set to an empty string, so the label shows nothing; only the
		// Dutch version fills it.
		this.SlagenTellerKalendering.text = "";
		// Two \n characters stack the decibel meter and compass caption on three lines.
		this.DeciCompass.text = "Decibel Meter\n&\nCompass";
		this.VolumeText1.text = "rectangular shape";
		this.GoogleplayAdverText.text = "Prefer no ads?";
	}

	public void NLBut()
	{
		this.AZGew.text = "AZ Gewichten";
		this.AZAfm.text = "AZ Afmetingen";
		this.HoeshGew.text = "Hoesch Gewichten";
		this.HoeshAfm.text = "Hoesch Afmetingen";
		this.LarsGew.text = "Larssen Gewichten";
		this.LarsAfm.text = "Larssen Afmetingen";
		this.PzcGew.text = "PZC Gewichten";
		this.PzcAfm.text = "PZC Afmetingen";
		this.ZzGew.text = "ZZ Gewichten";
		this.ZzAfm.text = "ZZ Afmetingen";
		this.BetonPaalGew.text = "Beton paal Gewichten";
		this.BetonPaalOpleg.text = "Beton paal Opleg Punten";
		this.BetonSpecie.text = "Betonspecie Calculator";
		this.BetonSpecievoorbuizen.text = "(voor buispalen)";
		this.HoekPr.text = "Hoek Profielen";
		this.HEAGew.text = "HEA Gewichten";
		this.HEBGew.text = "HEB Gewichten";
		this.HEMGew.text = "HEM Gewichten";
		this.HEAAfm.text = "HEA Afmetingen";
		this.HEBAfm.text = "HEB Afmetingen";
		this.HEMAfm.text = "HEM Afmetingen";
		this.WLLGrommer.text = "WLL Grommer";
		this.WLLGrommer1.text = "(voor betonpalen)";
		this.SGew.text = "Soortelijke Gewichten";
		this.BuizenGew.text = "Buis Gewichten";
		this.BuizenGewType.text = "Staal/PVC/Beton";
		this.DragLineGew.text = "Dragline Schotten Gewichten";
		this.HijsKett.text = "Hijskettingen";
		this.StalenRijplaten.text = "Stalen rijplaten";
		this.SlagenTeller.text = "Slagen Teller";
		this.SlagenTellerKalendering.text = "Kalendering";
		this.DeciCompass.text = "Decibel Meter\n&\nKompas";
		this.VolumeText1.text = "rechthoekige vorm";
		this.GoogleplayAdverText.text = "Liever geen advertenties?";
	}

	/// <summary>
	/// The fields are declared in a different order from the one the methods assign them in.
	/// Declaration order only affects the order shown in the Inspector.
	/// </summary>
	public Text AZGew;

	public Text AZAfm;

	public Text HoeshAfm;

	public Text HoeshGew;

	public Text LarsGew;

	public Text LarsAfm;

	public Text PzcGew;

	public Text PzcAfm;

	public Text ZzGew;

	public Text ZzAfm;

	public Text BetonPaalGew;

	public Text BetonPaalOpleg;

	public Text BetonSpecie;

	public Text BetonSpecievoorbuizen;

	public Text HoekPr;

	public Text HEAGew;

	public Text HEAAfm;

	public Text HEBGew;

	public Text HEBAfm;

	public Text HEMGew;

	public Text HEMAfm;

	public Text WLLGrommer;

	public Text WLLGrommer1;

	public Text SGew;

	public Text BuizenGew;

	public Text BuizenGewType;

	public Text DragLineGew;

	public Text HijsKett;

	public Text SlagenTeller;

	public Text SlagenTellerKalendering;

	public Text StalenRijplaten;

	public Text DeciCompass;

	public Text VolumeText1;

	public Text GoogleplayAdverText;
}
