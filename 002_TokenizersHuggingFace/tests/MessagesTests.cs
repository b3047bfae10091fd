/*
 * Exercises the generated message types. A full training request must survive a byte round trip
 * and print as JSON-like text. Setting a second member of a oneof clears the first. Every
 * reflection descriptor in the assembly must load and parse an empty message.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Tokenizers.HuggingFace.Internal.Tokenizer;
using Tokenizers.HuggingFace.Models;
using Tokenizers.HuggingFace.Models.Bpe;
using Tokenizers.HuggingFace.Models.WordPiece;
using Tokenizers.HuggingFace.Tokenizer.Padding;
using Tokenizers.HuggingFace.Tokenizer.Truncation;
using Tokenizers.HuggingFace.Trainers;

namespace Tokenizers.HuggingFace.Tests;

public class MessagesTests
{
    [Fact]
    public void TrainingRequestRoundTripsAndPrints()
    {
        // MinFrequency = 0 and Pretty = false are default values set on purpose, so the presence
        // checks below can tell an explicit default from a field never set. Normalizer is given as
        // a plain number.
        var request = new TokenizerFromTrain
        {
            Normalizer = 42,
            Model = new ModelWrapper
            {
                WordPiece = new WordPieceModel { UnkToken = "[UNK]", MaxInputCharsPerWord = 100 },
            },
            Trainer = new TrainerWrapper
            {
                WordPiece = new WordPieceTrainer
                {
                    VocabSize = 30000,
                    MinFrequency = 0,
                    SpecialTokens = { new AddedToken { Content = "[UNK]" } },
                    ContinuingSubwordPrefix = "##",
                },
            },
            Padding = new PaddingParams { Strategy = PaddingStrategy.Fixed, FixedLen = 8, PadToken = "[PAD]" },
            Truncation = new TruncationParams { Direction = TruncationDirection.RightTruncation, MaxLength = 512 },
            Files = { "a.txt", "b.txt" },
            SavePath = "out.json",
            Pretty = false,
        };
        request.Model.WordPiece.Vocab.Add("[UNK]", 0);

        var parsed = TokenizerFromTrain.Parser.ParseFrom(request.ToByteArray());

        // Message equality compares every field by value, including the repeated Files and the
        // Vocab map.
        Assert.Equal(request, parsed);
        Assert.True(parsed.HasNormalizer);
        Assert.False(parsed.HasPreTokenizer);
        Assert.True(parsed.Trainer.WordPiece.HasMinFrequency);
        // An explicitly set default still counts as present. PreTokenizer was never set and does
        // not.
        Assert.True(parsed.HasPretty);
        var text = parsed.ToString();
        Assert.Contains("\"continuingSubwordPrefix\": \"##\"", text);
        Assert.Contains("\"strategy\": \"FIXED\"", text);
        Assert.Contains("\"files\": [ \"a.txt\", \"b.txt\" ]", text);
    }

    [Fact]
    public void ModelWrapperKeepsOnlyTheLastModelSet()
    {
        var wrapper = new ModelWrapper { Bpe = new BpeModel { Dropout = 0.1f } };
        // Bpe and WordPiece share a oneof, so this assignment drops the Bpe model and its dropout
        // before serialization.
        wrapper.WordPiece = new WordPieceModel();

        var parsed = ModelWrapper.Parser.ParseFrom(wrapper.ToByteArray());

        Assert.Equal(ModelWrapper.ParamsOneofCase.WordPiece, parsed.ParamsCase);
        Assert.Null(parsed.Bpe);
    }

    [Fact]
    public void EveryReflectionDescriptorLoads()
    {
        // Static classes are abstract and sealed at the type level, which is how the generated
        // holder classes ending in Reflection are picked out.
        var holders = typeof(TokenizerFromTrain).Assembly.GetTypes()
            .Where(type => type.Name.EndsWith("Reflection") && type.IsAbstract && type.IsSealed)
            .ToList();

        // Requiring at least 25 holders makes an over-narrow filter fail instead of passing with
        // nothing checked.
        Assert.True(holders.Count >= 25);
        foreach (var holder in holders)
        {
            var descriptor = (FileDescriptor)holder.GetProperty("Descriptor")!.GetValue(null)!;
            Assert.NotNull(descriptor);
            foreach (var message in descriptor.MessageTypes)
            {
                Assert.NotNull(message.ClrType);
                // Zero bytes parse to a message with every field at its default, and that message
                // must still print.
                Assert.NotNull(message.Parser.ParseFrom(ByteString.Empty).ToString());
            }
        }
    }
}
