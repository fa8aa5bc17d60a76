/*
 * Maps Language values to text and keeps blank text out of the map. The async TryAdd and Set skip
 * or remove whitespace-only values, Get falls back to an empty string, and TrimAll trims every
 * value through Set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Culture_Models.Interfaces;

namespace Culture_Models.Models
{
    [Serializable]
    public class LocalizedString : Dictionary<Language, string>
    {
        public async Task<bool> TryAdd(Language key, Task<string> value)
        {
            // Returns false before awaiting, so the task is never observed when the key already
            // exists.
            if (ContainsKey(key))
            {
                return false;
            }

            var actualValue = await value;
            // Blank results are rejected. The string call is the inherited Dictionary TryAdd,
            // which still returns false if the key was added during the await.
            return !string.IsNullOrWhiteSpace(actualValue) && TryAdd(key, actualValue);
        }

        /// <summary>
        /// Lowercases each value and the search term, so the match ignores case; a null value
        /// throws.
        /// </summary>
        public bool AnyContains(string searchTerm)
        {
            return Values.Any(value => value.ToLower().Contains(searchTerm.ToLower()));
        }
    }

    public static class LanguageExtensions
    {
        public static string ToLanguageCode(this Language language)
        {
            return language switch
            {
                Language.english => "en",
                Language.french => "fr",
                Language.spanish => "es",
                _ => throw new ArgumentOutOfRangeException(nameof(language), language, null)
            };
        }
        public static void Set(this LocalizedString localizedString, Language key, string value)
        {
            localizedString ??= new LocalizedString();

            // Blank text removes an existing entry, and blank text for a missing key changes
            // nothing. Example: Set(french, " ") on {french: Bonjour} leaves the map empty.
            if (string.IsNullOrWhiteSpace(value) && localizedString.ContainsKey(key))
            {
                localizedString.Remove(key);
                return;
            }

            // Non-blank text is added when absent; otherwise TryAdd fails and the indexer
            // overwrites.
            if (!string.IsNullOrWhiteSpace(value) && !localizedString.TryAdd(key, value))
            {
                localizedString[key] = value;
            }
        }

        public static string Get(this LocalizedString localizedString, Language key)
        {
            localizedString ??= new LocalizedString();
            return localizedString.GetValueOrDefault(key, "");
        }

        public static void TrimAll(this LocalizedString localizedString)
        {
            if (localizedString == null || localizedString.Keys.Count <= 0)
            {
                return;
            }

            foreach (var valuePair in localizedString)
            {
                // Trimmed values go through Set, so " Hola " becomes "Hola" and a value that is
                // all spaces is removed.
                localizedString.Set(valuePair.Key, valuePair.Value.Trim());
            }
        }
    }
}
