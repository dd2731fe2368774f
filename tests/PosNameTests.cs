using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in's scene is shared, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PosNameTests
{
    static Text Label(string text)
    {
        Text label = new GameObject("Label").AddComponent<Text>();
        label.text = text;
        return label;
    }

    [Fact]
    public void EachPlaceShowsItsCarsName()
    {
        // Empties the shared scene, so objects left by other tests get no Start or Update in these
        // frames.
        Engine.Clear();
        PosName places = new GameObject("Places").AddComponent<PosName>();
        places.PosP1 = Label("3/4");
        places.PosP2 = Label("1/4");
        places.PosP3 = Label("2/4");
        places.PosP4 = Label("4/4");
        places.NameOne = Label("");
        places.NameOne2 = Label("");
        places.NameOne3 = Label("");
        places.NameOne4 = Label("");

        Engine.Frame();
        Assert.InRange(places.C2, 1, 5);
        Assert.InRange(places.C3, 6, 11);
        Assert.InRange(places.C4, 12, 17);

        // Pinning values inside those ranges fixes which names the next frame should write.
        places.C2 = 4;
        places.C3 = 11;
        places.C4 = 15;
        Engine.Frame();
        string[] expected = { "Larson", "2' Keselows", "3' Player", "4' Hamlin" };
        Assert.Equal(expected, new[] { places.NameOne.text, places.NameOne2.text, places.NameOne3.text, places.NameOne4.text });

        // While no car reports a place, its label keeps its last text.
        places.PosP1.text = places.PosP2.text = places.PosP3.text = places.PosP4.text = "";
        Engine.Frame();
        Assert.Equal(expected, new[] { places.NameOne.text, places.NameOne2.text, places.NameOne3.text, places.NameOne4.text });
    }
}
