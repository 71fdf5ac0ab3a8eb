/*
 * Holds the currently selected variant from a fixed catalogue and exposes it through three public
 * members. Each parameterless method overwrites the label in Soort and the two numbers Type and
 * SGewicht together, so the method that ran last defines the selection. ManagerTest reads all
 * three on every frame. It multiplies Type by the count and shows the result in m¹. It multiplies
 * SGewicht by count and length and shows the result in tons. Until one of the methods runs, Type
 * and SGewicht keep their Inspector or default values.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ManagerGegevens : MonoBehaviour
{

    /// <summary>
    /// Label of the chosen variant. ManagerTest writes a placeholder into it at start and copies
    /// its text into its list when a row is added.
    /// </summary>
    public Text Soort;
    /// <summary>
    /// Per-piece factor that ManagerTest multiplies by the count for the m¹ figure. Across the
    /// methods it takes only the values 1.16, 1.26, 1.4, 1.5, 1.54 and 1.6.
    /// </summary>
    public float Type;
    /// <summary>
    /// Weight in tons per piece per metre of length, as ManagerTest uses it: count × length ×
    /// SGewicht is shown as tons.
    /// </summary>
    public float SGewicht;


    /// <summary>
    /// Example: after this call, 10 pieces of 12 m give 10 × 1.4 = 14 m¹ and 10 × 12 × 0.1354 =
    /// 16.248 tons in ManagerTest.
    /// </summary>
    public void AZ12700()
    {
        Type = 1.400f;
        Soort.text = "AZ12 700";
        SGewicht = 0.1354f;

    }

    public void AZ12770()
    {
        Type = 1.5400f;
        Soort.text = "AZ12 770";
        SGewicht = 0.1452f;
    }

    public void AZ13700()
    {
        Type = 1.400f;
        Soort.text = "AZ13 700";
        SGewicht = 0.148f;
    }

    /// <summary>
    /// Labels ending in 10/10 keep the Type of their plain counterpart (AZ13 700) but carry a
    /// higher SGewicht, 0.1544 against 0.148.
    /// </summary>
    public void AZ137001010()
    {
        Type = 1.400f;
        Soort.text = "AZ13 700 10/10";
        SGewicht = 0.1544f;
    }

    public void AZ13770()
    {
        Type = 1.5400f;
        Soort.text = "AZ13 770";
        SGewicht = 0.152f;
    }

    public void AZ14700()
    {
        Type = 1.400f;
        Soort.text = "AZ14 700";
        SGewicht = 0.1606f;
    }

    public void AZ14770()
    {
        Type = 1.5400f;
        Soort.text = "AZ14 770";
        SGewicht = 0.159f;
    }

    public void AZ147701010()
    {
        Type = 1.5400f;
        Soort.text = "AZ14 770 10/10";
        SGewicht = 0.1658f;
    }

    public void AZ17700()
    {
        Type = 1.400f;
        Soort.text = "AZ17 700";
        SGewicht = 0.1462f;
    }

    /// <summary>
    /// Variants without a second number in the label use Type 1.26, or 1.16 further down.
    /// </summary>
    public void AZ18()
    {
        Type = 1.2600f;
        Soort.text = "AZ18";
        SGewicht = 0.1488f;
    }

    public void AZ181010()
    {
        Type = 1.2600f;
        Soort.text = "AZ18 10/10";
        SGewicht = 0.1556f;
    }

    public void AZ18700()
    {
        Type = 1.400f;
        Soort.text = "AZ18 700";
        SGewicht = 0.153f;
    }

    public void AZ18800()
    {
        Type = 1.6000f;
        Soort.text = "AZ18 800";
        SGewicht = 0.1614f;
    }

    public void AZ19700()
    {
        Type = 1.40f;
        Soort.text = "AZ19 700";
        SGewicht = 0.1600f;
    }

    public void AZ20700()
    {
        Type = 1.400f;
        Soort.text = "AZ20 700";
        SGewicht = 0.167f;
    }

    public void AZ20800()
    {
        Type = 1.6000f;
        Soort.text = "AZ20 800";
        SGewicht = 0.1772f;
    }

    public void AZ22800()
    {
        Type = 1.6000f;
        Soort.text = "AZ22 800";
        SGewicht = 0.1928f;
    }

    public void AZ23800()
    {
        Type = 1.6000f;
        Soort.text = "AZ23 800";
        SGewicht = 0.1892f;
    }

    public void AZ24700()
    {
        Type = 1.400f;
        Soort.text = "AZ24 700";
        SGewicht = 0.1914f;
    }

    /// <summary>
    /// The N suffix keeps Type 1.4 but sets a lower SGewicht than the plain AZ24 700, 0.1794
    /// against 0.1914.
    /// </summary>
    public void AZ24700N()
    {
        Type = 1.400f;
        Soort.text = "AZ24 700N";
        SGewicht = 0.1794f;
    }

    public void AZ25800()
    {
        Type = 1.6000f;
        Soort.text = "AZ25 800";
        SGewicht = 0.2052f;
    }

    public void AZ26()
    {
        Type = 1.2600f;
        Soort.text = "AZ26";
        SGewicht = 0.1956f;
    }

    public void AZ26700()
    {
        Type = 1.400f;
        Soort.text = "AZ26 700";
        SGewicht = 0.2058f;
    }

    public void AZ26700N()
    {
        Type = 1.400f;
        Soort.text = "AZ26 700N";
        SGewicht = 0.1938f;
    }

    public void AZ27800()
    {
        Type = 1.6000f;
        Soort.text = "AZ27 800";
        SGewicht = 0.2210f;
    }

    public void AZ28700()
    {
        Type = 1.400f;
        Soort.text = "AZ28 700";
        SGewicht = 0.220f;
    }

    public void AZ28700N()
    {
        Type = 1.400f;
        Soort.text = "AZ28 700N";
        SGewicht = 0.2082f;
    }

    /// <summary>
    /// Variants ending in 750 use Type 1.5.
    /// </summary>
    public void AZ28750()
    {
        Type = 1.5000f;
        Soort.text = "AZ28 750";
        SGewicht = 0.2016f;
    }

    public void AZ30750()
    {
        Type = 1.5000f;
        Soort.text = "AZ30 750";
        SGewicht = 0.2175f;
    }

    public void AZ32750()
    {
        Type = 1.5000f;
        Soort.text = "AZ32 750";
        SGewicht = 0.2335f;
    }

    public void AZ36()
    {
        Type = 1.2600f;
        Soort.text = "AZ36";
        SGewicht = 0.2444f;
    }

    public void AZ36700N()
    {
        Type = 1.400f;
        Soort.text = "AZ36 700N";
        SGewicht = 0.2372f;
    }

    public void AZ37700()
    {
        Type = 1.400f;
        Soort.text = "AZ37 700";
        SGewicht = 0.2488f;
    }

    public void AZ38700N()
    {
        Type = 1.400f;
        Soort.text = "AZ38 700N";
        SGewicht = 0.2528f;
    }

    public void AZ39700()
    {
        Type = 1.400f;
        Soort.text = "AZ39 700";
        SGewicht = 0.2638f;
    }

    public void AZ40700N()
    {
        Type = 1.400f;
        Soort.text = "AZ40 700N";
        SGewicht = 0.2684f;
    }

    public void AZ41700()
    {
        Type = 1.400f;
        Soort.text = "AZ41 700";
        SGewicht = 0.2790f;
    }

    public void AZ42700N()
    {
        Type = 1.400f;
        Soort.text = "AZ42 700N";
        SGewicht = 0.2842f;
    }

    public void AZ44700N()
    {
        Type = 1.400f;
        Soort.text = "AZ44 700N";
        SGewicht = 0.2998f;
    }
     
    public void AZ46()
    {
        Type = 1.1600f;
        Soort.text = "AZ46";
        SGewicht = 0.2654f;
    }
    public void AZ46700N()
    {
        Type = 1.400f;
        Soort.text = "AZ46 700N";
        SGewicht = 0.3154f;
    }

    public void AZ48()
    {
        Type = 1.1600f;
        Soort.text = "AZ48";
        SGewicht = 0.2792f;
    }

    public void AZ48700()
    {
        Type = 1.400f;
        Soort.text = "AZ48 700";
        SGewicht = 0.3170f;
    }

    public void AZ50()
    {
        Type = 1.1600f;
        Soort.text = "AZ50";
        SGewicht = 0.2934f;
    }

    public void AZ50700()
    {
        Type = 1.400f;
        Soort.text = "AZ50 700";
        SGewicht = 0.3325f;
    }

    /// <summary>
    /// Like every method here, this one only changes state and refreshes no ManagerTest output
    /// itself; the new figures appear on ManagerTest's next Update.
    /// </summary>
    public void AZ52700()
    {
        Type = 1.400f;
        Soort.text = "AZ52 700";
        SGewicht = 0.3481f;
    }
}
