/*
 * Builds three objects with components and sets their fields, then steps the stub clock by half a
 * second until it reaches 1, so the loop runs twice and prints the texture offset and destroyed
 * flags after each step.
 */
using UnityEngine;

var dust = new GameObject();
var renderer = dust.AddComponent<Renderer>();
var dustAnimator = dust.AddComponent<DustAnimator>();
dustAnimator.xSpeed = 0.1f;
dustAnimator.ySpeed = 0.05f;

var runner = new GameObject();
var animation = runner.AddComponent<Animation>();
animation["run"] = new();
// The stubs never call Start or Awake on their own, so this call and the Awake call below are made
// by hand.
runner.AddComponent<LoopAnimation>().Start();
Console.WriteLine($"run: {animation["run"].wrapMode}, speed {animation["run"].speed}");

var obj = new GameObject();
var child = new GameObject();
obj.children.Add(child);
var destructor = obj.AddComponent<TimedObjectDestructor>();
destructor.detachChildren = args.Contains("detach");
destructor.Awake();

while (Time.time < 1)
{
    Time.MoveOn(0.5f);
    dustAnimator.Update();
    Console.WriteLine($"{Time.time} s: {renderer.material.mainTextureOffset}, destroyed {obj.destroyed}, child {child.destroyed}");
}
