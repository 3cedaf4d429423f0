// Plays the Unity player.
using UnityEngine;

var menu = new mainMenu { cam = new(), playMaterial = new(), playTex = new() { name = "play" }, loading = new() { name = "loading" } };
foreach (var (name, y) in new[] { ("play", 0), ("more", 100), ("exit", 200) })
    Physics.colliders.Add(new() { name = name, rect = new(0, y, 200, 80) });
menu.SendMessage("Start");
foreach (var arg in args)
{
    var point = arg.Split(',');
    // Any argument other than "esc" counts as a left mouse press.
    Input.keyDown = arg == "esc" ? KeyCode.Escape : KeyCode.Mouse0;
    // An "x,y" argument such as "10,120" also moves the mouse, so a click lands there before
    // Update runs.
    if (point.Length > 1) Input.mousePosition = new() { x = float.Parse(point[0]), y = float.Parse(point[1]) };
    menu.SendMessage("Update");
}
