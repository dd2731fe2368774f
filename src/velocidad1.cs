/*
 * Finds one car object in the scene at start, then each frame turns its Rigidbody velocity into a
 * value stored in SpeedF. Start tries a fixed list of object names in order and keeps the first
 * one found. The search is skipped entirely if respawn was already set in the Inspector. SpeedF is
 * public, so other components can read it every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class velocidad1 : MonoBehaviour
{

    /// <summary>
    /// Scaled squared speed of the found object, rewritten by every Update.
    /// </summary>
    public float SpeedF;
    /// <summary>
    /// The object whose Rigidbody is read; assigning it beforehand skips the name search.
    /// </summary>
    public GameObject respawn;

    // Start is called before the first frame update
    void Start()
    {

        // Each check runs only while nothing has been found, so the earliest name in this list
        // that exists in the scene wins. GameObject.Find matches only active objects with exactly
        // that name, spacing included.
        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C1 Variant");

        }
        if (respawn == null)

        {

            respawn = GameObject.Find("P1_C2 Variant Variant Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C3 Variant Variant Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C4 Variant (2) Variant Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C5 Variant (1) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C6 Variant (2) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C7 Variant(3) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C8 Variant (4) Variant");
        }


        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C9 Variant (5) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C10 Variant (6) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C11 Variant (7) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C12 Variant (8) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C13 Variant (9) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C14 Variant (10) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C15 Variant (1) Variant");
        }


        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C16 Variant (2) Variant");
        }

        if (respawn == null)
        {

            respawn = GameObject.Find("P1_C17 Variant (3) Variant");
        }


        if (respawn == null)
        {

            // If none of the names exists in the scene, respawn stays null after Start.
            respawn = GameObject.Find("P1_C18 Variant (4) Variant");
        }

    }

    // Update is called once per frame
    void Update()
    {

        // Uses the squared magnitude times 6.5, so SpeedF grows with the square of the speed: a
        // velocity of (3, 4, 0) gives 25 × 6.5 = 162.5. GetComponent runs every frame and expects
        // a Rigidbody on the found object.
        SpeedF = (respawn.GetComponent<Rigidbody>().velocity.sqrMagnitude * 6.5f);


    }
}
