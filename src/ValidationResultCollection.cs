/*
 * Gathers validation results in insertion order while tracking the highest severity added and a
 * count per severity. Each Add updates all three, and AddRange and the subset method route every
 * item through Add, so those figures always include each added result.
 */
using System;
using System.Collections.Generic;

namespace DordaFen
{
    public class ValidationResultCollection
    {
        private readonly List<ValidationResult> validationResultList;
        private SeverityTypes severity;
        /// <summary>
        /// Number of results per severity, e.g. adding two results of the same severity stores 2
        /// under it.
        /// </summary>
        private readonly Dictionary<SeverityTypes, int> statistic;

        public List<ValidationResult> ValidationResultList
        {
            get { return validationResultList; }
        }

        public SeverityTypes Severity
        {
            get { return severity; }
        }

        public int Count
        {
            get { return validationResultList.Count; }
        }

        public ValidationResultCollection()
        {
            validationResultList = new List<ValidationResult>();
            severity = SeverityTypes.None;
            statistic = new Dictionary<SeverityTypes, int>();
        }

        /// <summary>
        /// Null is skipped silently, so it changes neither the list nor the severity or counts.
        /// </summary>
        public void Add(ValidationResult validationResult)
        {
            if (validationResult == null)
                return;
            
            validationResultList.Add(validationResult);
            // Relies on the enum's numeric order: a later, lower severity never lowers the stored
            // maximum.
            if (validationResult.severity > severity)
                severity = validationResult.severity;

            int severityCount;
            if (statistic.TryGetValue(validationResult.severity, out severityCount))
                statistic[validationResult.severity] = ++severityCount;
            else
                statistic.Add(validationResult.severity, 1);
        }

        /// <summary>
        /// Empties only the list; Severity and the per-severity counts keep their values.
        /// </summary>
        public void Clear()
        {
            validationResultList.Clear();
        }

        /// <summary>
        /// A null list adds nothing.
        /// </summary>
        public void AddRange(List<ValidationResult> validationResultCollection)
        {
            if (validationResultCollection != null)
            {
                foreach (ValidationResult validationResult in validationResultCollection)
                {
                    Add(validationResult);
                }
            }
        }

        public override string ToString()
        {
            return String.Format("Count: {0}, Severity: {1}", validationResultList?.Count ?? 0, severity);
        }

        /// <summary>
        /// Builds a fresh collection of the results with a matching ordinalNumber, so its Severity
        /// reflects only those; no match gives an empty collection with severity None.
        /// </summary>
        public ValidationResultCollection GetSubValidationResultCollection(int ordinalNumber)
        {

            var subResultSet = new ValidationResultCollection();
            foreach (ValidationResult result in ValidationResultList)
            {
                if (result.ordinalNumber == ordinalNumber)
                    subResultSet.Add(result);
            }
            return subResultSet;
        }
    }
}
