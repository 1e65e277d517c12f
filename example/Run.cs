/*
 * Feeds standard input to the grenade and sway scripts: each line's first two numbers set the
 * mouse axes, then both scripts update and the grenade's x angle and the sway position are
 * printed.
 */
#:project ../src/Scripts.csproj
using UnityEngine;

var grenade = new RotateGrenade { explosionPrefab = new Transform() };
var sway = new WeaponSway();
sway.Start();
Time.deltaTime = 0.02f;
while (Console.ReadLine() is string line)
{
    float[] v = Array.ConvertAll(line.Split(' '), float.Parse);
    // Six numbers are a contact point and a normal; this ends the loop.
    if (v.Length == 6)
    {
        var contact = new ContactPoint { point = new(v[0], v[1], v[2]), normal = new(v[3], v[4], v[5]) };
        grenade.OnCollisionEnter(new Collision { contacts = [contact] });
        break;
    }
    Input.axes["Mouse X"] = v[0];
    Input.axes["Mouse Y"] = v[1];
    grenade.Update();
    sway.Update();
    Console.WriteLine($"{grenade.transform.localEulerAngles.x} {sway.transform.localPosition}");
}
