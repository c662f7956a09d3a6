/*
 * Runs chicken_AI without Unity: waypoints come from the arguments, then it calls Start, steps
 * once per waypoint plus once, calls chicken_death and takes a last step.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.AI;

var agent = new NavMeshAgent();
var chicken = new chicken_AI();
chicken.gameObject = new GameObject { agent, new Animation(), new AudioSource() };
// Each argument is "x,y,z", so "1,0,2" gives (1,0,2); fewer than three numbers throws.
chicken.Waypoints = args.Select(a => new Transform { position = new Vector3(a.Split(',').Select(float.Parse).ToArray()) }).ToArray();

void Call(string name) => typeof(chicken_AI).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chicken, null);

void Step()
{
    if (!agent.isStopped)
    {
        // Teleports the agent, so its next remaining distance is zero.
        agent.position = agent.destination;
    }
    Call("FixedUpdate");
    agent.pathPending = false;
}

Call("Start");
Step();
foreach (var point in args)
{
    Step();
}
chicken.chicken_death();
Step();
