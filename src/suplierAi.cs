/*
 * Walks a NavMesh agent to the prisioner and switches its animation to idle once within 2 units.
 * After a 10-second delay it heads to the bussinesman and stops its own Update.
 */
using UnityEngine;



using UnityEngine.AI;



public class suplierAi : MonoBehaviour
{
        NavMeshAgent agent;
        Animator anim;
        public Transform prisioner;
        public Transform bussinesman;
    // Start is called before the first frame update
    void Start()
    {
            agent= gameObject.GetComponent<NavMeshAgent>();
            anim = gameObject.GetComponent<Animator>();
            agent.destination= prisioner.position;
            anim.SetBool("walk", true);

    }

    // Update is called once per frame
    void Update()
    {
            if (Vector3.Distance(transform.position, prisioner.position) < 2)
            {
                anim.SetBool("walk", false);
                anim.SetBool("idel",true);
                // This runs on every frame while in range. changeTarget disables the component and
                // cancels the still-pending calls.
                Invoke("changeTarget", 10);

            }
    }
    void changeTarget()
    {
        agent.destination = bussinesman.position;
        anim.SetBool("walk", true);
        anim.SetBool("idel", false);
        enabled = false;
        CancelInvoke();

    }
}
