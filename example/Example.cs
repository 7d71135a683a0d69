// The start: plays the editor's part. Builds the scene, holds each argument's keys one second, then prints.
using System;
using System.Linq;
using UnityEngine;

var box = new GameObject ("box") { transform = { position = new (0, 0, 9) } };
var shell = new GameObject ("shell") { rigidbody = new () };
GameObject.scene.Clear ();
var tank = new GameObject ("tank");
var tower = new GameObject ("tower") { transform = { position = new (0, 1, 0) } };
new Script { obj = tank };
new RotateTower { obj = tower };
new ShotTank { StartStwol = tower, Bullet = shell };
new CreateObject { obj = new GameObject ("box") { transform = { position = new (0, 0, 5) } }, objects = box };
foreach (var second in args.Append (""))
    for (var frame = 0; frame < 50; frame++)
        Input.Step (second.Split ('+'));
foreach (var obj in GameObject.scene)
    Console.WriteLine ($"{obj.name} {obj.transform.position:F2}");
