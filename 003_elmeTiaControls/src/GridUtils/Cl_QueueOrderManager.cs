/*
 * Keeps a 1-based order number on a set of entities consistent when one of them is moved up, down,
 * before or after another, to the end, or taken out. The constructor turns a property selector
 * into a PropertyInfo, and every method reads and writes the numbers through it by reflection. The
 * entities are changed in place, never the collection. Each move first gives the moved entity its
 * new number and then shifts the entities in the affected range by one. The moved entity is
 * skipped by reference so its new number is not shifted a second time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace elmeTia.Controls.GridUtils
{
    public class Cl_QueueOrderManager<T> where T : class
    {
        /// <summary>
        /// The Int32 order property named by the constructor's selector; every read and write goes
        /// through it.
        /// </summary>
        private readonly PropertyInfo vrcPropertyInfo;

        public Cl_QueueOrderManager(Expression<Func<T, Int32>> vrpFieldSelector)
        {
            Expression body = vrpFieldSelector;
            // Unwraps the lambda, for example x => x.OrderNo, so that only its body is inspected.
            if (body is LambdaExpression) body = ((LambdaExpression)body).Body;
            if (body.NodeType == ExpressionType.MemberAccess)
            {
                // If the member is a field rather than a property, this cast throws
                // InvalidCastException; any other body shape, such as x => x.OrderNo + 1, throws
                // InvalidOperationException below.
                vrcPropertyInfo = (PropertyInfo)(((MemberExpression)body).Member);
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        #region Move

        public void MoveUp(IEnumerable<T> vrpQueueToOrder, T vrpEntityToMoveUp)
        {
            Int32 orderNoEntity = GetValue(vrpEntityToMoveUp);
            // An entity numbered 1 or lower is left where it is.
            if (orderNoEntity > 1)
            {
                // Swaps numbers with the entity numbered one less; moving the entity at 3 gives it
                // 2 and gives its neighbour 3. SingleOrDefault throws if two entities share that
                // number; if none has it, both stay unchanged.
                T entityBefore = vrpQueueToOrder.SingleOrDefault(q => GetValue(q) == orderNoEntity - 1);
                if (entityBefore != null)
                {
                    SetValue(vrpEntityToMoveUp, GetValue(entityBefore));
                    SetValue(entityBefore, orderNoEntity);
                }
            }
        }

        public void MoveDown(IEnumerable<T> vrpQueueToOrder, T vrpEntityToMoveDown)
        {
            Int32 vrlOrderNoEntity = GetValue(vrpEntityToMoveDown);
            // The collection's count is taken as the last number, so an entity numbered that high
            // or higher stays put.
            if (vrlOrderNoEntity < vrpQueueToOrder.Count())
            {
                T entityAfter = vrpQueueToOrder.SingleOrDefault(q => GetValue(q) == vrlOrderNoEntity + 1);
                if (entityAfter != null)
                {
                    SetValue(vrpEntityToMoveDown, GetValue(entityAfter));
                    SetValue(entityAfter, vrlOrderNoEntity);
                }
            }
        }

        public void MoveBeforeObject(IEnumerable<T> vrpQueueToOrder, T vrpEntityToOrder, T vrpBeforeEntity)
        {
            Int32 vrlOrderNoEntity = GetValue(vrpEntityToOrder);

            if (vrpBeforeEntity != null)
            {
                Int32 vrlBeforeEntityOrderNo = GetValue(vrpBeforeEntity);
                // True when the entity sits behind the target and moves towards the front.
                Boolean hasEntityRunAway = vrlOrderNoEntity > vrlBeforeEntityOrderNo;

                // Moving backwards the rows between close up and the item takes the number just
                // before the target, which keeps its own.
                SetValue(vrpEntityToOrder, vrlOrderNoEntity < vrlBeforeEntityOrderNo ? vrlBeforeEntityOrderNo - 1 : vrlBeforeEntityOrderNo);

                // For example, entity 5 before target 2: the entity becomes 2, and the entities at
                // 2 to 4 become 3 to 5. Without the reference check, the entity's new 2 would be
                // bumped as well.
                if (hasEntityRunAway)
                {
                    foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) >= vrlBeforeEntityOrderNo && GetValue(q) < vrlOrderNoEntity && q != vrpEntityToOrder))
                    {
                        SetValue(qWhere, GetValue(qWhere) + 1);
                    }
                }
                else
                {
                    // Moving backwards, items after the old position up to the one before the
                    // target shift forward.
                    foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) < vrlBeforeEntityOrderNo && GetValue(q) > vrlOrderNoEntity && q != vrpEntityToOrder))
                    {
                        // For example, entity 2 before target 5: the entity becomes 4, the
                        // entities at 3 and 4 become 2 and 3, and the target keeps 5.
                        SetValue(qWhere, GetValue(qWhere) - 1);
                    }
                }
            }
            else if (vrpQueueToOrder.Count() > 1)
            {
                // A null target sends the entity to the end, and an entity already numbered at the
                // count stays. With four entities, entity 2 becomes 4 and the entities at 3 and 4
                // become 2 and 3.
                if (vrpQueueToOrder.Count() > vrlOrderNoEntity)
                {
                    SetValue(vrpEntityToOrder, vrpQueueToOrder.Count());

                    foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) > vrlOrderNoEntity && q != vrpEntityToOrder))
                    {
                        SetValue(qWhere, GetValue(qWhere) - 1);
                    }
                }
            }
            else
            {
                // With one entity or none, the entity is simply numbered 1.
                SetValue(vrpEntityToOrder, 1);
            }
        }

        public void MoveAfterObject(IEnumerable<T> vrpQueueToOrder, T vrpEntityToOrder, T vrpAfterEntity)
        {
            Int32 vrlOrderNoEntity = GetValue(vrpEntityToOrder);
            if (vrpAfterEntity != null)
            {
                // Number of the target entity that the moved one will follow.
                Int32 vrlBeforeEntityOrderNo = GetValue(vrpAfterEntity);
                Boolean hasEntityRunAway = vrlOrderNoEntity > vrlBeforeEntityOrderNo;

                // Moving towards the front it takes the slot just after the target (after 2 it
                // becomes 3); moving backwards it takes the target's slot, the target closing up.
                SetValue(vrpEntityToOrder, hasEntityRunAway ? vrlBeforeEntityOrderNo + 1 : vrlBeforeEntityOrderNo);

                if (hasEntityRunAway)
                {
                    // For example, entity 5 after target 2: the entity becomes 3, the entities at
                    // 3 and 4 become 4 and 5, and the target keeps 2.
                    foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) > vrlBeforeEntityOrderNo && GetValue(q) < vrlOrderNoEntity && q != vrpEntityToOrder))
                    {
                        SetValue(qWhere, GetValue(qWhere) + 1);
                    }
                }
                else
                {
                    // Items after the old position up to and including the target shift forward,
                    // so the target closes up and the item lands right after it.
                    foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) <= vrlBeforeEntityOrderNo && GetValue(q) > vrlOrderNoEntity && q != vrpEntityToOrder))
                    {
                        // For example, entity 2 after target 4: the entity becomes 4, and the
                        // entities at 3 and 4, including the target, become 2 and 3.
                        SetValue(qWhere, GetValue(qWhere) - 1);
                    }
                }
            }
            else if (vrpQueueToOrder.Count() > 1)
            {
                // With no target, the entity goes to the end in the same way as in
                // MoveBeforeObject.
                if (vrpQueueToOrder.Count() > vrlOrderNoEntity)
                {
                    SetValue(vrpEntityToOrder, vrpQueueToOrder.Count());

                    foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) > vrlOrderNoEntity && q != vrpEntityToOrder))
                    {
                        SetValue(qWhere, GetValue(qWhere) - 1);
                    }
                }
            }
            else
            {
                SetValue(vrpEntityToOrder, 1);
            }
        }

        #endregion Move

        #region Remove

        public void RemoveObject(IEnumerable<T> vrpQueueToOrder, T vrpEntityToRemove)
        {
            // Closes the gap left by the removed entity: removing 2 of 4 turns 3 and 4 into 2 and
            // 3. The removed entity keeps its number and stays in the collection. With one entity
            // or none, nothing changes.
            if (vrpQueueToOrder.Count() > 1)
            {
                Int32 vrlRemovedObjectOrderNo = GetValue(vrpEntityToRemove);

                foreach (T qWhere in vrpQueueToOrder.OrderBy(q => GetValue(q)).Where(q => GetValue(q) > vrlRemovedObjectOrderNo))
                {
                    SetValue(qWhere, GetValue(qWhere) - 1);
                }
            }
        }

        #endregion Remove

        #region Helpful Methods

        private void SetValue(T vrpEntity, Int32 vrpValue)
        {
            vrcPropertyInfo.SetValue(vrpEntity, vrpValue, null);
        }

        private Int32 GetValue(T vrpEntity)
        {
            // Convert.ToInt32 turns the boxed getter result back into an Int32.
            return Convert.ToInt32(vrcPropertyInfo.GetValue(vrpEntity, null));
        }

        #endregion Helpful Methods
    }
}
