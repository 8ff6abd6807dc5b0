/*
 * Drives ExplodeFader and GameBoardHelp by hand on stub objects, with no game loop. The coroutine
 * test expects one 0.3-second wait with emission still on, then emission off; the theory checks
 * which material swapMaterial gives the renderer for each code.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void ExplodeFaderStopsEmittingAfterItsWait()
    {
        GameObject explosion = new GameObject();
        ParticleEmitter emitter = explosion.AddComponent<ParticleEmitter>();
        emitter.emit = true;
        IEnumerator coroutine = explosion.AddComponent<ExplodeFader>().Start();
        Assert.True(coroutine.MoveNext());
        Assert.Equal(0.3f, ((WaitForSeconds)coroutine.Current).seconds);
        Assert.True(emitter.emit);
        Assert.False(coroutine.MoveNext());
        Assert.False(emitter.emit);
    }

    [Theory]
    [InlineData(0, "blue")]
    [InlineData(1, "red")]
    [InlineData(2, "green")]
    [InlineData(3, "blue")]
    public void SwapMaterialShowsItsColour(int col, string name)
    {
        GameObject piece = new GameObject();
        Renderer renderer = piece.AddComponent<Renderer>();
        GameBoardHelp board = piece.AddComponent<GameBoardHelp>();
        board.matBlue = new Material { name = "blue" };
        board.matRed = new Material { name = "red" };
        board.matGreen = new Material { name = "green" };
        board.swapMaterial(col);
        Assert.Equal(name, renderer.material.name);
    }
}
