using System;

namespace LibDecision
{
    /// <summary>
    /// The numeric values are fixed and should not be changed, since stored values rely on them.
    /// </summary>
    public enum CaseModes
    {
        /// <summary>
        /// As in input
        /// </summary>
        AsWritten = 0,
        /// <summary>
        /// Sentence case - first word is capped with rest lower
        /// </summary>
        Sentence = 1,
        /// <summary>
        /// All lower case
        /// </summary>
        Lower = 2,
        /// <summary>
        /// ALL UPPER CASE
        /// </summary>
        Upper = 3,
        /// <summary>
        /// Title Case - First Letter Of Each Word Gets Capped
        /// </summary>
        Title = 4,
        /// <summary>
        /// tOGGLE cASE - first letter of each word gets lower, rest get capped
        /// </summary>
        Toggle = 5
    };
    
}
