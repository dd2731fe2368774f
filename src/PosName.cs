/*
 * Fills four ranking labels with names every frame by reading four position labels whose text has
 * the form k/4. The first entrant always maps to a fixed name. Each of the other three picks one
 * name from its own group once in Start, using the random codes C2, C3 and C4. Update then checks
 * every entrant against every position string and writes the matching name into the label for that
 * position, adding a k' prefix for positions 2 to 4. Only the three codes carry over between
 * frames, so the labels follow whatever the position texts currently show.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All eight Text references must be assigned in the Inspector, because Update reads or writes each
/// of them every frame.
/// </summary>
public class PosName : MonoBehaviour
{
    /// <summary>
    /// Output label for position 1/4; unlike the other three output labels, names written here
    /// carry no prefix.
    /// </summary>
    public Text NameOne;

    /// <summary>
    /// Output label for position 2/4; every name written here starts with a 2' prefix.
    /// </summary>
    public Text NameOne2;

    /// <summary>
    /// Output label for position 3/4, written with a 3' prefix.
    /// </summary>
    public Text NameOne3;

    /// <summary>
    /// Output label for position 4/4, written with a 4' prefix.
    /// </summary>
    public Text NameOne4;


    /// <summary>
    /// Input label for the entrant with the fixed name; its text is compared against 1/4 through
    /// 4/4.
    /// </summary>
    public Text PosP1;

    /// <summary>
    /// Input labels for the other three entrants, each tied to one code: PosP2 to C2, PosP3 to C3,
    /// PosP4 to C4.
    /// </summary>
    public Text PosP2;

    public Text PosP3;


    /// <summary>
    /// Update only reads the PosP labels and never writes them, so their texts must be set from
    /// outside this class.
    /// </summary>
    public Text PosP4;

    /// <summary>
    /// Name codes set once in Start; their three ranges do not overlap, so each code selects only
    /// from its own group of names.
    /// </summary>
    public int C2;
    public int C3;
    public int C4;



    void Start()
    {


        // Random.Range with int arguments excludes the upper bound, so C2 is 1 to 5, which matches
        // the five cases checked for PosP2.
        C2 = UnityEngine.Random.Range(1, 6);

        // Yields 6 to 11, which matches the six cases checked for PosP3.
        C3 = UnityEngine.Random.Range(6, 12);

        // Yields 12 to 17, which matches the six cases checked for PosP4.
        C4 = UnityEngine.Random.Range(12, 18);

    }

    /// <summary>
    /// The blocks run in order from position 1 to 4, and within each position from entrant 1 to 4.
    /// When two PosP labels show the same string, the later entrant's name wins: for example, if
    /// PosP1 and PosP3 both show 1/4, NameOne ends the frame with the C3 name. If no entrant shows
    /// k/4, that output label keeps its previous text.
    /// </summary>
    void Update()
    {


        {

            // This is an exact string match, so text such as 1/4 with extra spaces would not match
            // and NameOne would keep its previous text.
            if (PosP1.text == "1/4") NameOne.text = ("Player");

            if (PosP2.text == "1/4")


            {

                // These are separate ifs rather than else-ifs, but C2 holds a single value, so at
                // most one of them fires.
                if (C2 == 1)
                {

                    NameOne.text = ("Logano");

                }

                if (C2 == 2)
                {

                    NameOne.text = ("Bowyer");

                }


                if (C2 == 3)
                {

                    NameOne.text = ("Harvick");

                }

                if (C2 == 4)
                {

                    NameOne.text = ("Larson");

                }

                if (C2 == 5)
                {


                    NameOne.text = ("Wallace");

                }

            }

        }

        {

            // Same lookup for the second group: C3, from 6 to 11, picks one of six names, so C3 =
            // 9 writes the fourth entry of this list.
            if (PosP3.text == "1/4")

            {

                if (C3 == 6)
                {

                    NameOne.text = ("Almirola");

                }


                if (C3 == 7)
                {

                    NameOne.text = ("Dillon");

                }

                if (C3 == 8)
                {

                    NameOne.text = ("Bowman");

                }

                if (C3 == 9)
                {

                    NameOne.text = ("Byron");

                }


                if (C3 == 10)
                {

                    NameOne.text = ("Truex Jr");

                }

                if (C3 == 11)
                {

                    NameOne.text = ("Keselows");

                }

            }

        }


        {
            // Third group: C4 runs from 12 to 17, so C4 = 12 selects the first name here.
            if (PosP4.text == "1/4")
            {
                if (C4 == 12)
                {

                    NameOne.text = ("Newman");

                }


                if (C4 == 13)
                {

                    NameOne.text = ("Elliott");

                }

                if (C4 == 14)
                {

                    NameOne.text = ("Johnson");

                }

                if (C4 == 15)
                {

                    NameOne.text = ("Hamlin");

                }


                if (C4 == 16)
                {

                    NameOne.text = ("Jones");

                }

                if (C4 == 17)
                {

                    NameOne.text = ("Busch");

                }
            }
        }

        {

            // From here the same pattern repeats for 2/4, 3/4 and 4/4, writing to NameOne2,
            // NameOne3 and NameOne4 with the matching k' prefix on every name.
            if (PosP1.text == "2/4") NameOne2.text = ("2' Player");

            if (PosP2.text == "2/4")
            {

                if (C2 == 1)
                {

                    NameOne2.text = ("2' Logano");

                }

                if (C2 == 2)
                {

                    NameOne2.text = ("2' Bowyer");

                }


                if (C2 == 3)
                {

                    NameOne2.text = ("2' Harvick");

                }

                if (C2 == 4)
                {

                    NameOne2.text = ("2' Larson");

                }

                if (C2 == 5)
                {

                    NameOne2.text = ("2' Wallace");

                }

            }

        }

        {

            // Example: with C3 = 8 and PosP3 showing 2/4, only the C3 == 8 branch runs, and
            // NameOne2 gets that name with the 2' prefix.
            if (PosP3.text == "2/4")
            {

                if (C3 == 6)
                {

                    NameOne2.text = ("2' Almirola");

                }


                if (C3 == 7)
                {

                    NameOne2.text = ("2' Dillon");

                }

                if (C3 == 8)
                {

                    NameOne2.text = ("2' Bowman");

                }

                if (C3 == 9)
                {

                    NameOne2.text = ("2' Byron");

                }


                if (C3 == 10)
                {

                    NameOne2.text = ("2' Truex Jr");

                }

                if (C3 == 11)
                {

                    NameOne2.text = ("2' Keselows");

                }

            }

        }


        {
            if (PosP4.text == "2/4")
            {
                if (C4 == 12)
                {

                    NameOne2.text = ("2' Newman");

                }


                if (C4 == 13)
                {

                    NameOne2.text = ("2' Elliott");

                }

                if (C4 == 14)
                {

                    NameOne2.text = ("2' Johnson");

                }

                if (C4 == 15)
                {

                    NameOne2.text = ("2' Hamlin");

                }


                if (C4 == 16)
                {

                    NameOne2.text = ("2' Jones");

                }

                if (C4 == 17)
                {

                    NameOne2.text = ("2' Busch");

                }
            }
        }

        {

            // Only this position's blocks write NameOne3, so it stays unchanged in frames where no
            // entrant shows 3/4.
            if (PosP1.text == "3/4") NameOne3.text = ("3' Player");

            if (PosP2.text == "3/4")
            {

                if (C2 == 1)
                {

                    NameOne3.text = ("3' Logano");

                }

                if (C2 == 2)
                {

                    NameOne3.text = ("3' Bowyer");

                }


                if (C2 == 3)
                {

                    NameOne3.text = ("3' Harvick");

                }

                if (C2 == 4)
                {

                    NameOne3.text = ("3' Larson");

                }

                if (C2 == 5)
                {

                    NameOne3.text = ("3' Wallace");

                }

            }

        }

        {

            if (PosP3.text == "3/4")
            {

                if (C3 == 6)
                {

                    NameOne3.text = ("3' Almirola");

                }


                if (C3 == 7)
                {

                    NameOne3.text = ("3' Dillon");

                }

                if (C3 == 8)
                {

                    NameOne3.text = ("3' Bowman");

                }

                if (C3 == 9)
                {

                    NameOne3.text = ("3' Byron");

                }


                if (C3 == 10)
                {

                    NameOne3.text = ("3' Truex Jr");

                }

                if (C3 == 11)
                {

                    NameOne3.text = ("3' Keselows");

                }

            }

        }


        {
            if (PosP4.text == "3/4")
            {
                if (C4 == 12)
                {

                    NameOne3.text = ("3' Newman");

                }


                if (C4 == 13)
                {

                    NameOne3.text = ("3' Elliott");

                }

                if (C4 == 14)
                {

                    NameOne3.text = ("3' Johnson");

                }

                if (C4 == 15)
                {

                    NameOne3.text = ("3' Hamlin");

                }


                if (C4 == 16)
                {

                    NameOne3.text = ("3' Jones");

                }

                if (C4 == 17)
                {

                    NameOne3.text = ("3' Busch");

                }
            }
        }

        {

            // PosP4 is checked last in this position as well, so it decides NameOne4 when more
            // than one entrant shows 4/4.
            if (PosP1.text == "4/4") NameOne4.text = ("4' Player");

            if (PosP2.text == "4/4")
            {

                if (C2 == 1)
                {

                    NameOne4.text = ("4' Logano");

                }

                if (C2 == 2)
                {

                    NameOne4.text = ("4' Bowyer");

                }


                if (C2 == 3)
                {

                    NameOne4.text = ("4' Harvick");

                }

                if (C2 == 4)
                {

                    NameOne4.text = ("4' Larson");

                }

                if (C2 == 5)
                {

                    NameOne4.text = ("4' Wallace");

                }

            }

        }

        {

            if (PosP3.text == "4/4")
            {

                if (C3 == 6)
                {

                    NameOne4.text = ("4' Almirola");

                }


                if (C3 == 7)
                {

                    NameOne4.text = ("4' Dillon");

                }

                if (C3 == 8)
                {

                    NameOne4.text = ("4' Bowman");

                }

                if (C3 == 9)
                {

                    NameOne4.text = ("4' Byron");

                }


                if (C3 == 10)
                {

                    NameOne4.text = ("4' Truex Jr");

                }

                if (C3 == 11)
                {

                    NameOne4.text = ("4' Keselows");

                }

            }

        }


        {
            // With C4 as set by Start, exactly one of these six branches matches whenever PosP4
            // shows 4/4.
            if (PosP4.text == "4/4")
            {
                if (C4 == 12)
                {

                    NameOne4.text = ("4' Newman");

                }


                if (C4 == 13)
                {

                    NameOne4.text = ("4' Elliott");

                }

                if (C4 == 14)
                {

                    NameOne4.text = ("4' Johnson");

                }

                if (C4 == 15)
                {

                    NameOne4.text = ("4' Hamlin");

                }


                if (C4 == 16)
                {

                    NameOne4.text = ("4' Jones");

                }

                if (C4 == 17)
                {

                    NameOne4.text = ("4' Busch");

                }
            }
        }

    } 
}
