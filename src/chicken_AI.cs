/*
 * Walks a NavMesh agent round a loop of waypoints, moving on when within 0.1 units of each, until
 * chicken_death stops it, plays its sound and animation, and destroys it five seconds later.
 */
using UnityEngine;
using UnityEngine.AI;

public class chicken_AI : MonoBehaviour
{
    public Transform[] Waypoints;
    private Vector3[] CurrentWaypoints;
    private NavMeshAgent Agent;
    private Animation Anim;

    int currentIndex;
    
    void Start()
    {
    
        Agent = GetComponent<NavMeshAgent>();
        Anim = GetComponent<Animation>();
        Anim.Play("walk");
        // Positions are copied once, so moving a waypoint Transform later does not change the
        // route.
        CurrentWaypoints = new Vector3[Waypoints.Length];
        for (int i = 0; i < Waypoints.Length; i++)
        {
            CurrentWaypoints[i] = Waypoints[i].position; 
        }
        Agent.destination = CurrentWaypoints[currentIndex];
    }

    public void getNextPoint ()
    {
      currentIndex++;
      // Wraps to zero, so with three points the order runs 0, 1, 2, 0.
      if (currentIndex >= CurrentWaypoints.Length) {
      currentIndex = 0;
      }	
	  Agent.SetDestination(CurrentWaypoints[currentIndex]);
    }

    public void chicken_death ()
    {
      GetComponent<AudioSource>().Play();
      Agent.isStopped = true;
      Anim.Play("death");
      Destroy (gameObject, 5f);
    }

	void FixedUpdate ()
	{
        if (!Agent.pathPending && Agent.remainingDistance < 0.1)
        {
            getNextPoint();
        }
	}
}
