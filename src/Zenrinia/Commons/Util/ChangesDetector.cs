/*
 * Compares two instances of the same type entry by entry, using the name-to-value maps that
 * UtilReflection.GetValues builds for each. GetChanges collects every difference as an (original,
 * modified) pair keyed by name, while CheckHasChanges asks DetectChanges to stop at the first
 * difference and only reports whether one exists. DetectChanges keeps no state, so the public
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenrinia.Commons.Util
{
    public static class ChangesDetector
    {
        public static bool CheckHasChanges<TEntity>(TEntity originalEntity, TEntity modifiedEntity)
        {
            Dictionary<string, Tuple<object, object>> changes =
                DetectChanges<TEntity>(originalEntity, modifiedEntity, true);

            return changes.Any();
        }

        public static Dictionary<string, Tuple<object, object>> GetChanges<TEntity>(
            TEntity originalEntity, TEntity modifiedEntity)
        {
            return DetectChanges<TEntity>(originalEntity, modifiedEntity, false);
        }

        private static Dictionary<string, Tuple<object, object>> DetectChanges<TEntity>(TEntity originalEntity, TEntity modifiedEntity, bool stopAtFirst)
        {
            Dictionary<string, Tuple<object, object>> changedFields =
                new Dictionary<string, Tuple<object, object>>();

            Dictionary<string, object> newValues =
                UtilReflection.GetValues(modifiedEntity);

            Dictionary<string, object> oldValues =
                UtilReflection.GetValues(originalEntity);

            // Only the keys of the modified entity are walked; oldValues[key] throws
            // KeyNotFoundException when the original map lacks a key, so both maps must share
            // their keys.
            foreach (string key in newValues.Keys)
            {
                object modifiedValue = newValues[key];
                object originalValue = oldValues[key];

                // Two nulls count as equal and are skipped; a null against a value counts as a
                // change, so null to 5 is recorded as (null, 5), and non-null pairs compare
                // through the modified value's Equals.
                if (modifiedValue != null || originalValue != null)
                {
                    if (modifiedValue == null || originalValue == null)
                    {
                        changedFields.Add(key, new Tuple<object, object>(originalValue, modifiedValue));
                        if (stopAtFirst)
                            break;
                    }
                    else if (!modifiedValue.Equals(originalValue))
                    {
                        changedFields.Add(key, new Tuple<object, object>(originalValue, modifiedValue));
                        if (stopAtFirst)
                            break;
                    }
                }
            }

            return changedFields;
        }
    }
}
