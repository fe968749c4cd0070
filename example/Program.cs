// Does Unity's part: builds a scene, then plays a frame per input line.
using System;
using Unity.Cinemachine;
using UnityEngine;

// SendToAll messages the objects in the fixed order cam, cursor, hlava, goal, so within each step
// the camera's scripts run first.
GameObject cam = new(), cursor = new(), hlava = new(), goal = new();
void SendToAll(string message) => Array.ForEach(new[] { cam, cursor, hlava, goal }, o => o.SendMessage(message));

var dialogue = cam.AddComponent<DialogueManager>();
dialogue.dialogueLines = new(args);
dialogue.dialogueText = cam.AddComponent<TMPro.TextMeshPro>();
var endRoutine = cam.AddComponent<EndRoutine>();
endRoutine.dolly = cam.AddComponent<CinemachineSplineDolly>();
cursor.AddComponent<MouseFollow>();
hlava.AddComponent<Rigidbody2D>();
var speedUp = hlava.AddComponent<HlavaSpeedUp>();
speedUp.cursor = cursor.transform;
speedUp.speed = 50;
speedUp.distanceToStop = 0.5f;
var teleport = hlava.AddComponent<Teleport>();
Collider2D[] colliders = { cursor.AddComponent<Collider2D>(), hlava.AddComponent<Collider2D>() };
goal.transform.position = new(5, 0, 0);
var overlap = goal.AddComponent<ObjectOverlap>();
overlap.allowedObjects = new() { hlava };
overlap.onOverlap = new() { listeners = () => { teleport.TeleportToObj(cam.transform); endRoutine.StartEndRoutine(); } };
goal.AddComponent<Button>().onClick = new() { listeners = goal.AddComponent<QuitButton>().QuitGame };
// Every object gets Awake before any object gets Start.
SendToAll("Awake");
SendToAll("Start");

// The loop stops once Application.isPlaying turns false or standard input ends.
while (Application.isPlaying && Console.ReadLine() is { } line)
{
    // A line of exactly two space-separated parts moves the mouse, so "3 4" gives (3, 4, 0); a
    // non-numeric pair makes float.Parse throw.
    if (line.Split(' ') is [var x, var y])
        Input.mousePosition = new(float.Parse(x), float.Parse(y), 0);
    // Every line also counts as the pressed key for this frame, so "Space" makes
    // GetKeyDown(KeyCode.Space) true.
    Input.keyDown = line;
    if (line == "click")
        goal.SendMessage("OnMouseDown");
    SendToAll("FixedUpdate");
    foreach (var collider in colliders)
        if (Vector2.Distance(collider.transform.position, goal.transform.position) < 1)
            goal.SendMessage("OnTriggerEnter2D", collider);
    SendToAll("Update");
    Console.WriteLine($"{cursor.transform.position} {hlava.transform.position} {dialogue.dialogueText.text} {endRoutine.GetComponent<CinemachineSplineDolly>() != null}");
}
