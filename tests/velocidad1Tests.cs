using UnityEngine;
using Xunit;

public class velocidad1Tests
{
    static Rigidbody Car(string name, Vector3 velocity)
    {
        Rigidbody car = new GameObject(name).AddComponent<Rigidbody>();
        car.velocity = velocity;
        return car;
    }

    [Fact]
    public void SpeedIsTheCarsScaledSquaredSpeed()
    {
        Engine.Clear();
        Car("P1_C17 Variant (3) Variant", new Vector3(0, 2, 0));
        Car("P1_C16 Variant (2) Variant", new Vector3(3, 0, 4));
        velocidad1 found = new GameObject("Speed").AddComponent<velocidad1>();
        // A car set in the Inspector skips the lookup.
        velocidad1 assigned = new GameObject("Speed").AddComponent<velocidad1>();
        assigned.respawn = Car("Inspector car", new Vector3(1, 0, 0)).gameObject;

        Engine.Frame();

        // The names are tried in their order, so C16 wins over C17 though C17 was made first.
        Assert.Equal(25 * 6.5f, found.SpeedF);
        Assert.Equal(6.5f, assigned.SpeedF);
    }
}
