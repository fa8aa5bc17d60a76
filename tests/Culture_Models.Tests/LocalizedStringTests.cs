using System;
using System.Threading.Tasks;
using Culture_Models.Models;
using Xunit;

namespace Culture_Models.Tests
{
    public class LocalizedStringTests
    {
        [Fact]
        public void SetGetAndTrimAllKeepOnlyNonBlankValuesUnderLanguageNames()
        {
            var text = new LocalizedString();
            text.Set(Language.english, " Museum ");
            text.Set(Language.french, "Musée");
            Assert.Equal(" Museum ", text.Get(Language.english));
            // Get returns the value as stored, untrimmed, and "" for a missing language.
            Assert.Equal("", text.Get(Language.spanish));

            text.Set(Language.french, " ");
            // Setting a blank value removes the language.
            Assert.False(text.ContainsKey(Language.french));

            // The indexer stores blanks as given; TrimAll trims every value and drops blank ones.
            text[Language.spanish] = "   ";
            text.TrimAll();
            Assert.Equal("Museum", text.Get(Language.english));
            Assert.False(text.ContainsKey(Language.spanish));

            var json = text.ToJson();
            // Keys are written as language names.
            Assert.Equal("{\"english\":\"Museum\"}", json);
            Assert.Equal("Museum", json.FromJson<LocalizedString>().Get(Language.english));
        }

        [Fact]
        public void AnyContainsFindsATermInAnyValueWhateverItsCase()
        {
            var text = new LocalizedString { [Language.english] = "Harbour", [Language.french] = "Bonjour" };
            Assert.True(text.AnyContains("Bonjour"));
            // The match is case-insensitive and may be any part of any value.
            Assert.True(text.AnyContains("harBOUR"));
            Assert.False(text.AnyContains("Hola"));
        }

        [Fact]
        public async Task TryAddAddsNonBlankResultsAndDoesNotAwaitForAnExistingKey()
        {
            var text = new LocalizedString { [Language.english] = "Museum" };

            // An existing key returns false without awaiting, so the faulted task never throws.
            Assert.False(await text.TryAdd(Language.english, Task.FromException<string>(new InvalidOperationException())));
            Assert.False(await text.TryAdd(Language.french, Task.FromResult(" ")));
            Assert.False(text.ContainsKey(Language.french));
            Assert.True(await text.TryAdd(Language.french, Task.FromResult("Musée")));
            Assert.Equal("Musée", text.Get(Language.french));
        }

        [Fact]
        public void ToLanguageCodeGivesTwoLettersAndThrowsOnAnUndefinedLanguage()
        {
            Assert.Equal("en", Language.english.ToLanguageCode());
            Assert.Equal("fr", Language.french.ToLanguageCode());
            Assert.Equal("es", Language.spanish.ToLanguageCode());
            Assert.Throws<ArgumentOutOfRangeException>(() => ((Language)9).ToLanguageCode());
        }
    }
}
