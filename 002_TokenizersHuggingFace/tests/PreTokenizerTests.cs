/*
 * Tests the pre-tokenizers in the same way: each runs over a PipelineString through the Splits
 * helpers, and the expected splits and offsets are compared. NormalizeThenBert puts a normalizer
 * sequence before Bert to show how offsets map back once the text has changed. The cases cover
 * delimiter behaviors, regex and inverted splits, punctuation, digits, whitespace kinds, scripts,
 * fixed lengths, byte-level and Metaspace mapping, and the disposal rules of Squence.
 */
using System.Text.RegularExpressions;
using PrependScheme = Tokenizers.HuggingFace.Decoders.PrependScheme;
using Tokenizers.HuggingFace.PipelineString;
using Tokenizers.HuggingFace.PreTokenizers;
using static Tokenizers.HuggingFace.Tests.Splits;
using Normalizers = Tokenizers.HuggingFace.Normalizers;

namespace Tokenizers.HuggingFace.Tests;

public class PreTokenizerTests
{
    /// <summary>
    /// The pre-tokenizer is disposed after its single run, so every call site builds a fresh one.
    /// </summary>
    private static Action<PipelineString.PipelineString> Run(PreTokenizer preTokenizer) => text =>
    {
        using (preTokenizer)
        {
            preTokenizer.PreTokenize(text);
        }
    };

    /// <summary>
    /// The normalizer must run first so that Bert splits the lowercased, unaccented text. Both
    /// steps are disposed when the method returns.
    /// </summary>
    private static void NormalizeThenBert(PipelineString.PipelineString text)
    {
        using var normalizer = new Normalizers.Sequence(new Normalizers.Normalizer[]
        {
            new Normalizers.Nfd(), new Normalizers.StripAccents(), new Normalizers.Lowercase(),
        });
        using var bert = new Bert();
        normalizer.Normalize(text);
        bert.PreTokenize(text);
    }

    [Fact]
    public void OffsetsAfterANormalizerChangedTheText()
    {
        const string text = "Héllo, Wörld! 123";

        // In original chars "world" sits at 7..12. In bytes, é and ö each add one, shifting it to
        // 8..14 and "123" to 16..19.
        Assert.Equal(new[] { At("hello", 0, 5), At(",", 5, 6), At("world", 7, 12), At("!", 12, 13), At("123", 14, 17) },
            Of(text, NormalizeThenBert));
        Assert.Equal(new[] { At("hello", 0, 6), At(",", 6, 7), At("world", 8, 14), At("!", 14, 15), At("123", 16, 19) },
            Of(text, NormalizeThenBert, type: OffsetType.Byte));
        // Normalized offsets advance only over the text kept in splits, so the removed spaces do
        // not count and "world" follows "," directly at 6..11.
        Assert.Equal(new[] { At("hello", 0, 5), At(",", 5, 6), At("world", 6, 11), At("!", 11, 12), At("123", 12, 15) },
            Of(text, NormalizeThenBert, OffsetReferential.Normalized));
        // The normalized text is all ASCII, so its char and byte offsets agree.
        Assert.Equal(Of(text, NormalizeThenBert, OffsetReferential.Normalized),
            Of(text, NormalizeThenBert, OffsetReferential.Normalized, OffsetType.Byte));
    }

    [Theory]
    [InlineData(SplitDelimiterBehavior.Removed, "the|final|countdown")]
    [InlineData(SplitDelimiterBehavior.Isolated, "the|-|final|-|-|countdown")]
    [InlineData(SplitDelimiterBehavior.MergedWithPrevious, "the-|final-|-|countdown")]
    [InlineData(SplitDelimiterBehavior.MergedWithNext, "the|-final|-|-countdown")]
    [InlineData(SplitDelimiterBehavior.Contiguous, "the|-|final|--|countdown")]
    public void SplitHandlesDelimitersAsTheBehaviorSays(SplitDelimiterBehavior behavior, string pieces)
    {
        // In "the-final--countdown" each dash is matched on its own, so the double dash gives two
        // delimiters. Only Contiguous keeps them together as "--".
        Assert.Equal(pieces.Split('|'), Tokens("the-final--countdown", Run(new Split("-", behavior, false))));
    }

    [Fact]
    public void SplitRegexAndInvert()
    {
        // "-+" matches the double dash once, so MergedWithNext attaches "--" to "countdown". With
        // invert set, the pattern marks the words to keep and everything between is removed.
        Assert.Equal(new[] { "the", "-final", "--countdown" },
            Tokens("the-final--countdown", Run(new Split(new Regex("-+"), SplitDelimiterBehavior.MergedWithNext, false))));
        Assert.Equal(new[] { "the", "final", "countdown" },
            Tokens("the-final--countdown", Run(new Split(new Regex(@"\w+"), SplitDelimiterBehavior.Removed, true))));
    }

    [Fact]
    public void PunctuationAndDigits()
    {
        // By default each mark is isolated, so "!!" becomes two splits. The space stays at the
        // front of " you".
        Assert.Equal(new[] { "Hey", ",", " you", "!", "!" }, Tokens("Hey, you!!", Run(new Punctuation())));
        Assert.Equal(new[] { "Hey", ",", " you", "!!" }, Tokens("Hey, you!!", Run(new Punctuation(SplitDelimiterBehavior.Contiguous))));
        // Digits(true) puts each digit in its own split. Digits(false) keeps the run together.
        Assert.Equal(new[] { "Call ", "1", "2", "3", " please" }, Tokens("Call 123 please", Run(new Digits(true))));
        Assert.Equal(new[] { "Call ", "123", " please" }, Tokens("Call 123 please", Run(new Digits(false))));
    }

    [Fact]
    public void WhitespaceKinds()
    {
        // Whitespace also separates words from punctuation runs, which stay whole as "?!?".
        // WhitespaceSplit splits on whitespace only.
        Assert.Equal(new[] { "Hey", "friend", "!", "How", "are", "you", "?!?" },
            Tokens("Hey friend!  How are you?!?", Run(new Whitespace())));
        Assert.Equal(new[] { "Hey", "friend!" }, Tokens(" Hey \t friend! ", Run(new WhitespaceSplit())));
        // Only '-' splits here and is dropped, so "a b" keeps its space and the trailing dash
        // leaves no empty split.
        Assert.Equal(new[] { "a b", "c" }, Tokens("a b-c-", Run(new Delimiter('-'))));
        Assert.Equal(new[] { "hello", ",", "world", "!" }, Tokens("hello,  world!", Run(new Bert())));
    }

    [Fact]
    public void UnicodeScriptsSplitWhereTheScriptChanges()
    {
        Assert.Equal(new[] { "Hello ", "Привет" }, Tokens("Hello Привет", Run(new UnicodeScripts())));
        // The digit, spaces and comma join the Latin split. The Hiragana, Han and Katakana chars
        // end up in a single split.
        Assert.Equal(new[] { "1 Hello, ", "こんにちは世界カタカナ" }, Tokens("1 Hello, こんにちは世界カタカナ", Run(new UnicodeScripts())));
    }

    [Fact]
    public void FixedLengthCutsEqualPieces()
    {
        // The default length is 5. A remainder shorter than the length becomes the last split.
        Assert.Equal(new[] { "abcde", "fghij" }, Tokens("abcdefghij", Run(new FixedLength())));
        Assert.Equal(new[] { "abc", "def", "g" }, Tokens("abcdefg", Run(new FixedLength(3))));
    }

    [Fact]
    public void ByteLevelAddsAPrefixSpaceSplitsAndMapsBytes()
    {
        // The added prefix space gets a mapped marker but no original text, so "ĠHello" still
        // spans 0..5. " wörld" covers chars 5..11, and ö shows as two mapped chars.
        Assert.Equal(new[] { At("ĠHello", 0, 5), At("ĠwÃ¶rld", 5, 11), At("!", 11, 12) },
            Of("Hello wörld!", Run(new ByteLevel())));
        // With these arguments no prefix space is added and nothing is split, so the whole text
        // comes back as one mapped token.
        Assert.Equal(new[] { "HelloĠwÃ¶rld!" }, Tokens("Hello wörld!", Run(new ByteLevel(false, true, false))));
    }

    [Fact]
    public void MetaspaceReplacesSpacesAndPrepends()
    {
        // Each marker stands in for the space before it, so "▁friend" spans original 3..10
        // including that space.
        Assert.Equal(new[] { At("▁Hey", 0, 3), At("▁friend", 3, 10) },
            Of("Hey friend", Run(new Metaspace('▁', PrependScheme.Always, true))));
        // With Never and no split, the space becomes the marker inside a single token.
        Assert.Equal(new[] { "Hey▁friend" }, Tokens("Hey friend", Run(new Metaspace('▁', PrependScheme.Never, false))));
        // FIRST prepends to the first split of the text only.
        Assert.Equal(new[] { "▁Hey", "friend" },
            Tokens("Hey friend", Run(new Squence(new PreTokenizer[] { new WhitespaceSplit(), new Metaspace('▁', PrependScheme.First, false) }))));
    }

    [Fact]
    public void ErrorPaths()
    {
        Assert.Throws<InvalidOperationException>(() => new Split(new Regex("(?<=a+)b"), SplitDelimiterBehavior.Removed, false));

        var whitespace = new WhitespaceSplit();
        var sequence = new Squence(new PreTokenizer[] { whitespace, new Digits(true) });
        using var text = new PipelineString.PipelineString("a 12");
        whitespace.Dispose();
        // The sequence still runs after one of its inputs was disposed. It splits at the space,
        // then puts each digit alone.
        sequence.PreTokenize(text);
        sequence.Dispose();

        Assert.Equal(new[] { "a", "1", "2" }, text.GetSplits(OffsetReferential.Original, OffsetType.Char, false).Select(s => s.Item1));
        Assert.Throws<ObjectDisposedException>(() => sequence.PreTokenize(text));
        // Disposing the sequence also leaves every step exposed through PreTokenizers unusable.
        Assert.All(sequence.PreTokenizers, step => Assert.Throws<ObjectDisposedException>(() => step.PreTokenize(text)));

        // A lazy projection is read once: Dispose releases the steps the sequence was built from.
        var projected = new Squence(new[] { true, false }.Select(individual => (PreTokenizer)new Digits(individual)));
        projected.Dispose();
        Assert.All(projected.PreTokenizers, step => Assert.Throws<ObjectDisposedException>(() => step.PreTokenize(text)));
    }
}
