// Does the engine's part: builds the objects, runs the coroutine, calls swapMaterial.
using System;
using System.Collections;
using System.Threading;
using UnityEngine;

GameObject explosion = new GameObject();
ParticleEmitter emitter = explosion.AddComponent<ParticleEmitter>();
emitter.emit = true;
// Start returns the coroutine; the loop below stands in for Unity's scheduler, stepping it with
// MoveNext and sleeping for each yielded wait.
IEnumerator coroutine = explosion.AddComponent<ExplodeFader>().Start();
while (coroutine.MoveNext())
{
    // The cast assumes every yielded value is a WaitForSeconds; any other yielded value throws
    // InvalidCastException.
    WaitForSeconds wait = (WaitForSeconds)coroutine.Current;
    Console.WriteLine($"emit {emitter.emit}, wait {wait.seconds} s");
    Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
}
Console.WriteLine($"emit {emitter.emit}");

GameObject piece = new GameObject();
Renderer renderer = piece.AddComponent<Renderer>();
GameBoardHelp board = piece.AddComponent<GameBoardHelp>();
board.matBlue = new Material { name = "blue" };
board.matRed = new Material { name = "red" };
board.matGreen = new Material { name = "green" };
// Each argument is parsed as a colour code; a non-integer argument makes int.Parse throw.
foreach (string arg in args)
{
    board.swapMaterial(int.Parse(arg));
    Console.WriteLine($"swapMaterial({arg}): {renderer.material.name}");
}
