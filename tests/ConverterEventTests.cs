using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FenraLin;
using RXCONVERTCOMLib;
using Xunit;

namespace Tests
{
    // The converter's events reach their handlers through _IRxConverterEvents_EventProvider and
    // _IRxConverterEvents_SinkHelper, as for the engine's COM object.
    public class ConverterEventTests : IDisposable
    {
        readonly string output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bmp");
        readonly RxConverter converter = StandInEngine.Create<RxConverter>();
        readonly RxDoc doc = StandInEngine.Create<RxDoc>();
        readonly List<string> seen = new List<string>();

        public void Dispose()
        {
            File.Delete(output);
        }

        void Convert()
        {
            converter.RasterFileFit(output, doc, "BMP", 32, 16, 24, 0xFFFFFF, 96);
        }

        void Record(bool abort)
        {
            converter.PreConvert += (dc, layout, page, width, height) => seen.Add($"PreConvert {width}x{height}");
            converter.Progress += (int progress, ref bool stop) => { seen.Add($"Progress {progress}"); stop = abort; };
            converter.PostConvert += (dc, layout, page, width, height) => seen.Add($"PostConvert {width}x{height}");
        }

        [Fact]
        public void ConversionRaisesPreConvertProgressAndPostConvertInOrder()
        {
            Record(false);

            Convert();

            Assert.Equal(new[] { "PreConvert 32x16", "Progress 100", "PostConvert 32x16" }, seen);
        }

        [Fact]
        public void AHandlerThatSetsAbortStopsTheConversion()
        {
            Record(true);

            Convert();

            Assert.Equal(new[] { "PreConvert 32x16", "Progress 100" }, seen);
        }

        // Remove does nothing before any add or for a handler never added, passes over the sinks
        // of other events, and takes one subscription of a handler added twice.
        [Fact]
        public void RemoveTakesOnlyOneSubscriptionOfThatHandler()
        {
            int calls = 0;
            _IRxConverterEvents_PostConvertEventHandler twice = (dc, layout, page, width, height) => calls++;
            converter.PostConvert -= twice;
            converter.PreConvert += (dc, layout, page, width, height) => { };
            converter.PostConvert += twice;
            converter.PostConvert += twice;

            converter.PostConvert -= (dc, layout, page, width, height) => { };
            converter.PostConvert -= twice;
            Convert();

            Assert.Equal(1, calls);
        }

        // The runtime disposes the provider as the COM object is released: every sink still
        // advised is unadvised, so the engine calls no handler after that.
        [Fact]
        public void DisposingTheProviderUnadvisesEverySink()
        {
            Record(false);
            var provider = (IDisposable)typeof(StandInEngine)
                .GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(converter);

            provider.Dispose();
            Convert();

            Assert.Empty(seen);
        }
    }
}
