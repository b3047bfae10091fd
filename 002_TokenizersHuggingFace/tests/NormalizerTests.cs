/*
 * Tests the normalizers by running each over a PipelineString through the Splits helpers, then
 * comparing text and offsets. Offsets can be read against the original or the normalized text, in
 * chars or in UTF-8 bytes. Run wraps a normalizer in an action that disposes it after one call, so
 * every use needs a fresh instance; that is why Sequence is a local function. The last tests check
 * that bad settings throw at construction and that disposed normalizers refuse to run.
 */
using System.Text.RegularExpressions;
using Tokenizers.HuggingFace.Normalizers;
using Tokenizers.HuggingFace.PipelineString;
using static Tokenizers.HuggingFace.Tests.Splits;

namespace Tokenizers.HuggingFace.Tests;

public class NormalizerTests
{
    private static Action<PipelineString.PipelineString> Run(Normalizer normalizer) => text =>
    {
        using (normalizer)
        {
            normalizer.Normalize(text);
        }
    };

    [Fact]
    public void SequenceKeepsOriginalOffsets()
    {
        Normalizer Sequence() => new Sequence(new Normalizer[] { new Nfd(), new StripAccents(), new Lowercase() });

        // The original "Héllo, Wörld!" is 13 chars. In bytes é and ö take two each, so the end
        // becomes 15. In normalized bytes the accents are gone, and it is 13 again.
        Assert.Equal(new[] { At("hello, world!", 0, 13) }, Of("Héllo, Wörld!", Run(Sequence())));
        Assert.Equal(new[] { At("hello, world!", 0, 15) }, Of("Héllo, Wörld!", Run(Sequence()), type: OffsetType.Byte));
        Assert.Equal(new[] { At("hello, world!", 0, 13) }, Of("Héllo, Wörld!", Run(Sequence()), OffsetReferential.Normalized, OffsetType.Byte));
    }

    [Fact]
    public void StripAndPrependMapToTheOriginalText()
    {
        // Stripping both sides leaves "hi" at original chars 2..4. Stripping only the left keeps
        // the trailing spaces, so the end moves to 6.
        Assert.Equal(new[] { At("hi", 2, 4) }, Of("  hi  ", Run(new StripNormalizer(true, true))));
        Assert.Equal(new[] { At("hi  ", 2, 6) }, Of("  hi  ", Run(new StripNormalizer(true, false))));
        // The prepended marker adds no original text, so the range stays 0..2. An empty input gets
        // no marker at all.
        Assert.Equal(new[] { At("▁hi", 0, 2) }, Of("hi", Run(new Prepend("▁"))));
        Assert.Equal(new[] { At("", 0, 0) }, Of("", Run(new Prepend("▁"))));
    }

    [Fact]
    public void UnicodeNormalForms()
    {
        Assert.Equal(new[] { "fi1" }, Tokens("ﬁ①", Run(new Nfkc())));
        Assert.Equal(new[] { "fi" }, Tokens("ﬁ", Run(new Nfkd())));
        Assert.Equal(new[] { "e\u0301" }, Tokens("é", Run(new Nfd())));
        // Composition joins the ranges of the chars it composes; Hangul jamo compose too.
        Assert.Equal(new[] { At("é한", 0, 5) }, Of("e\u0301\u1112\u1161\u11ab", Run(new Nfc())));
        // In bytes the decomposed input is 1 + 2 bytes, so the composed é spans 0..3.
        Assert.Equal(new[] { At("é", 0, 3) }, Of("e\u0301", Run(new Nfc()), type: OffsetType.Byte));
    }

    [Fact]
    public void BertCleansSpacesChineseAccentsAndCase()
    {
        Assert.Equal(new[] { "hello world  你  好 " }, Tokens("Héllo\tWORLD\u0007 你好", Run(new Bert())));
        Assert.Equal(new[] { "Héllo WORLD 你好" }, Tokens("Héllo\tWORLD 你好", Run(new Bert(handleChineseChars: false, stripAccents: false, lowercase: false))));
    }

    [Fact]
    public void NmtRemovesControlsAndSpacesOddWhitespace()
    {
        Assert.Equal(new[] { "a b c" }, Tokens("a\u200bb\u0001\u00a0c", Run(new Nmt())));
    }

    [Fact]
    public void ReplaceLiteralAndRegex()
    {
        // The replacement "L" maps back to both original l's, so the single split still ends at 5.
        Assert.Equal(new[] { At("heLo", 0, 5) }, Of("hello", Run(new Replace("ll", "L"))));
        Assert.Equal(new[] { "a_b_c" }, Tokens("a  b\t\tc", Run(new Replace(new Regex(@"\s+"), "_"))));
        // The literal overload treats regex syntax as plain text.
        Assert.Equal(new[] { "a_b" }, Tokens("a.b", Run(new Replace(".", "_"))));
    }

    [Fact]
    public void ByteLevelMapsEveryByte()
    {
        // Each UTF-8 byte becomes one visible char, so é turns into two chars and the space is
        // mapped too. The offsets still cover the original 6 chars.
        Assert.Equal(new[] { At("hÃ©Ġllo", 0, 6) }, Of("hé llo", Run(new ByteLevel())));
    }

    [Fact]
    public void PrecompiledAppliesTheCharsmap()
    {
        // data/charsmap.bin: the precompiled_charsmap (field 2) of the normalizer_spec (field 3)
        // of the model that Debian's sentencepiece made with
        //   spm_train --input=corpus.txt --model_prefix=m --vocab_size=40 --model_type=char
        //     --normalization_rule_tsv=rules.tsv
        // where rules.tsv holds "FB01<TAB>66 69" and "2460<TAB>31" (ﬁ -> fi, ① -> 1).
        var charsmap = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", "charsmap.bin"));

        // ﬁ expands to two chars and ① to one, yet the offsets cover only the 4 original chars.
        Assert.Equal(new[] { At("xfi1y", 0, 4) }, Of("xﬁ①y", Run(new Precompiled(charsmap))));
    }

    [Fact]
    public void SettingsTheEngineRefusesThrow()
    {
        // A lookbehind the engine refuses and a two-byte charsmap both fail when the instance is
        // built, not when it runs.
        Assert.Throws<InvalidOperationException>(() => new Replace(new Regex("(?<=a+)b"), ""));
        Assert.Throws<InvalidOperationException>(() => new Precompiled(new byte[] { 1, 2 }));
    }

    [Fact]
    public void DisposedNormalizersRefuseToRun()
    {
        var lowercase = new Lowercase();
        var sequence = new Sequence(new Normalizer[] { lowercase, new Nfd() });
        using var text = new PipelineString.PipelineString("ABC");

        // The sequence holds copies of its steps: it still works when they are gone.
        lowercase.Dispose();
        sequence.Normalize(text);
        sequence.Dispose();

        Assert.Equal("abc", text.GetSplits(OffsetReferential.Original, OffsetType.Char, false).Single().Item1);
        Assert.Throws<ObjectDisposedException>(() => sequence.Normalize(text));
        // Disposing the sequence also leaves each step exposed through Normalizers unusable.
        Assert.All(sequence.Normalizers, step => Assert.Throws<ObjectDisposedException>(() => step.Normalize(text)));

        // A lazy projection is read once: Dispose releases the steps the sequence was built from.
        var projected = new Sequence(new[] { "a", "b" }.Select(prefix => (Normalizer)new Prepend(prefix)));
        projected.Dispose();
        Assert.All(projected.Normalizers, step => Assert.Throws<ObjectDisposedException>(() => step.Normalize(text)));
    }
}
