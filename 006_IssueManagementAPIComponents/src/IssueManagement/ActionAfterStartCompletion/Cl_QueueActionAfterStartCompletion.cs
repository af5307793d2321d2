/*
 * Composite action that runs the queued actions in the order they were added, passing each one the
 * same document.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion
{
    public class Cl_QueueActionAfterStartCompletion : I_ActionAfterStartCompletion
    {
        private readonly Queue<I_ActionAfterStartCompletion> vrcQueue = new Queue<I_ActionAfterStartCompletion>();

        public void AddActionAfterStartCompletion(I_ActionAfterStartCompletion vrpActionAfterStartCompletion)
        {
            vrcQueue.Enqueue(vrpActionAfterStartCompletion);
        }

        public void ExecuteActionAfterStartCompletion(ClE_Document vrpDocument)
        {
            // The queue is iterated, not dequeued, so the same actions run again on the next call.
            // An exception from one action stops the loop, and later actions do not run.
            foreach (var action in vrcQueue)
            {
                action.ExecuteActionAfterStartCompletion(vrpDocument);
            }
        }
    }
}
