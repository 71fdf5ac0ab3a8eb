/*
 * Labels a volume calculator's title and its five input prompts (L1, B1, L2, B2 and h, all in
 * metres) in Dutch for a Dutch system language and in English otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguagePiramideVolumeScript : MonoBehaviour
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

	public void ENBut()
	{
		// The \n splits the title over two lines in both languages.
		this.Titel.text = "Pyramide Volume\nCalculator";
		this.L1Titel.text = "Enter Length L1 in m:";
		this.B1Titel.text = "Enter Width B1 in m:";
		this.L2Titel.text = "Enter Length L2 in m:";
		this.B2Titel.text = "Enter Width B2 in m:";
		this.HTitel.text = "Enter Height h in m:";
	}

	public void NLBut()
	{
		this.Titel.text = "Piramide Volume\nCalculator";
		this.L1Titel.text = "Voer Lengte L1 in m:";
		this.B1Titel.text = "Voer Breedte B1 in m:";
		this.L2Titel.text = "Voer Lengte L2 in m:";
		this.B2Titel.text = "Voer Breedte B2 in m:";
		this.HTitel.text = "Voer Hoogte h in m:";
	}

	public Text Titel;

	public Text L1Titel;

	public Text B1Titel;

	public Text L2Titel;

	public Text B2Titel;

	public Text HTitel;
}
