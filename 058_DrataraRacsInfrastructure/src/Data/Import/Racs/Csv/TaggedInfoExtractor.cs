/*
 * Splits a field array into sections. Each section begins at an occurrence of the tag and runs to
 * the field before the next section start, or to the end of the array. The credential search skips
 * the first seven person columns, while the factor search uses the whole credential section it is
 * given.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    internal static class TaggedInfoExtractor
    {
        public const int FieldNumberToStartCredentialTagSearch = 7;
        public static IList<string[]> ExtractInfoFromFieldsByTag(string[] fields, string tag)
        {
            IList<string[]> taggedInfos = new List<string[]>();
            fields = GetRelevantFields(fields, tag);
            IList<int> tagIndexes = GetTagIndexes(fields, tag);

            for (int i = 0; i < tagIndexes.Count; i++)
            {
                int firstFieldIndex = tagIndexes[i];
                int lastFieldIndex = fields.Length - 1;

                int lastField = GetLastField(i, tagIndexes, lastFieldIndex);
                string[] taggedInfo = SubsetOfArray(fields, firstFieldIndex, lastField);
                taggedInfos.Add(taggedInfo);
            }

            return taggedInfos;
        }

        private static string[] GetRelevantFields(string[] fields, string tag)
        {
            if (tag == "#CRED")
            {
                return SubsetOfArray(fields, FieldNumberToStartCredentialTagSearch, fields.Length - 1);
            }
            return fields;
        }

        /// <summary>
        /// A tag directly after a #CRED or #FACTOR field does not start a new section, so in #CRED,
        /// #CRED, x the second tag stays inside the first section as data.
        /// </summary>
        private static IList<int> GetTagIndexes(string[] fields, string tag)
        {
            IList<int> tagIndexes = new List<int>();
            bool lastTagFound = false;
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i] == tag && !lastTagFound)
                {
                    tagIndexes.Add(i);
                }
                lastTagFound = IsFieldContentTheSameAsCredOrFactorTag(fields[i]);
            }
            return tagIndexes;
        }

        private static bool IsFieldContentTheSameAsCredOrFactorTag(string field)
        {
            return field == "#CRED" || field == "#FACTOR";
        }

        /// <summary>
        /// The last section ends at the final field, and every other section ends one before the
        /// next start. Starts 0 and 4 in nine fields give sections 0..3 and 4..8.
        /// </summary>
        private static int GetLastField(int currentIndexCount, IList<int> tagIndexes, int lastFieldIndex)
        {
            if (currentIndexCount + 1 == tagIndexes.Count)
                return lastFieldIndex;
            return tagIndexes[currentIndexCount + 1] - 1;
        }

        /// <summary>
        /// Both bounds are inclusive. When end is one below begin the result is empty, as for a row
        /// of exactly seven fields; a shorter row makes the array size negative, which throws.
        /// </summary>
        private static string[] SubsetOfArray(string[] array, int begin, int end)
        {
            var subset = new string[end - begin + 1];
            int index = 0;
            for (int i = begin; i <= end; i++)
            {
                subset[index++] = array[i];
            }
            return subset;
        }
    }
}
