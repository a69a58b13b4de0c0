// The start: does the engine's part for one level. It builds the objects as a scene would, fills
// their fields as the Inspector would, and plays frames of 1/60 s in the engine stand-in (stubs/),
// pressing keys and delivering contacts, then prints what the game's scripts computed.
using System;
using System.Globalization;
using UnityEngine;

const float step = 1 / 60f;
// Interpolated floats and the 0.## formats in Rounded follow the current culture, and fixing it
// makes them print with a dot on any machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

var ground = new GameObject("Ground") { tag = "Ground" };
var groundCollider = ground.AddComponent<Collider>();

var ball = new GameObject("Ball") { tag = "Player" };
var body = ball.AddComponent<Rigidbody>();
var mesh = ball.AddComponent<MeshRenderer>();
var ballCollider = ball.AddComponent<SphereCollider>();
ball.AddComponent<AudioSource>();
ball.AddComponent<ArrowKeyForce>();
ball.AddComponent<Jump>().jumpObject = body;
ball.AddComponent<CoinCollectorHud>().coinSound = new AudioClip { name = "coin" };
ball.AddComponent<FallResetPosition1>();

var coins = new Collider[8];
for (var i = 0; i < coins.Length; i++)
{
    var coin = new GameObject("Coin" + i) { tag = "coin" };
    coins[i] = coin.AddComponent<SphereCollider>();
}
var obstacle = new GameObject("Obstacle");
obstacle.AddComponent<SphereCollider>();
var splitter = obstacle.AddComponent<SphereSplitter>();
new GameObject("Camera").AddComponent<Camera>();

// A first frame with no key held: the scripts added above stay pending until a frame runs, which
// gives each of them Awake and Start before any input.
Engine.Frame(step);

Input.SetKey("up", true);
// Update runs once per frame, so each of these 30 frames sees the key held.
for (var i = 0; i < 30; i++) Engine.Frame(step);
Input.SetKey("up", false);
Console.WriteLine($"Up held for 30 frames: the ball's velocity is {Rounded(body.velocity)}");

// No physics runs, so the host delivers the ground contact itself, before the frame that reads
// Space.
ball.SendMessage("OnCollisionEnter", new Collision(groundCollider));
// Space counts as just pressed only during the next frame, because the end of each frame clears
// the pressed set while the key stays held.
Input.SetKey("space", true);
Engine.Frame(step);
Input.SetKey("space", false);
Console.WriteLine($"On the ground, Space: the vertical velocity is {body.velocity.y}");

foreach (var coin in coins)
{
    ball.SendMessage("OnTriggerEnter", coin);
    // A frame after each coin lets the scripts' Update and OnGUI run with the new count.
    Engine.Frame(step);
}
// The label list is emptied in each frame before OnGUI, so this reads the first label drawn in the
// last frame, the one after the eighth coin.
Console.WriteLine($"8 coins: the label drawn reads \"{GUI.labels[0].text}\", the level loaded is \"{Application.loadedLevelName}\"");

// The obstacle's scripts receive the contact, with the ball as the other object.
obstacle.SendMessage("OnCollisionEnter", new Collision(ballCollider));
Console.WriteLine($"The ball hits the obstacle: the halves move at {Rounded(splitter.semi1.rigidbody.velocity)} and {Rounded(splitter.semi2.rigidbody.velocity)}, the ball is visible: {mesh.enabled}");
// About 180 frames, since Time.time rises by step each time and float rounding can add one more.
for (var elapsed = 0f; elapsed < 3; elapsed += step) Engine.Frame(step);
Console.WriteLine($"3 s later the ball is at {ball.transform.position}, visible: {mesh.enabled}");

ball.transform.position = new Vector3(0, -30, 0);
Engine.Frame(step);
Console.WriteLine($"The ball falls to y = -30: after one frame it is at {ball.transform.position}");

// At most two decimals, with trailing zeros dropped: 0.3333 gives 0.33 and 2 gives 2.
static string Rounded(Vector3 v) => $"({v.x:0.##}, {v.y:0.##}, {v.z:0.##})";
