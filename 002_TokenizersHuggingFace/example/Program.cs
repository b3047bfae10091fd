using Tokenizers.HuggingFace.Normalizers;
using Tokenizers.HuggingFace.PipelineString;
using Bert = Tokenizers.HuggingFace.PreTokenizers.Bert;

// Normalizes the text of the arguments (Nfd, StripAccents, Lowercase), pre-tokenizes it (Bert)
// and prints every split with its char offsets in the original text.
using var text = new PipelineString(string.Join(' ', args));
using var normalizer = new Sequence(new Normalizer[] { new Nfd(), new StripAccents(), new Lowercase() });
using var preTokenizer = new Bert();

normalizer.Normalize(text);
preTokenizer.PreTokenize(text);

foreach (var (token, offsets) in text.GetSplits(OffsetReferential.Original, OffsetType.Char, true))
{
    Console.WriteLine($"{token} ({offsets!.Value.Item1},{offsets.Value.Item2})");
}
