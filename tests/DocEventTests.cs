using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FenraLin;
using Xunit;

namespace Tests
{
    // The document's events reach their handlers through _IRxDocEvents_EventProvider and
    // _IRxDocEvents_SinkHelper, as for the engine's COM object.
    public class DocEventTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates the file empty, so the constructor must fill it before any test
        /// opens it.
        /// </summary>
        readonly string drawing = Path.GetTempFileName();
        readonly RxDoc doc = StandInEngine.Create<RxDoc>();

        public DocEventTests()
        {
            // Open reads 4096-byte blocks, so 10000 bytes give three reports: 4096*100/10000
            // truncates to 40, 8192 to 81, and 10000 to 100.
            File.WriteAllBytes(drawing, new byte[10000]);
        }

        public void Dispose()
        {
            File.Delete(drawing);
        }

        // The engine raises these events on its own: each advised sink gets the call.
        void Raise(Action<_IRxDocEvents> call)
        {
            // The proxy made by Create is the StandInEngine itself, so its advised sinks can be
            // reached through the document.
            foreach (_IRxDocEvents sink in ((StandInEngine)(object)doc).Sinks<_IRxDocEvents>())
                call(sink);
        }

        [Fact]
        public void LoadingReportsProgressToAHandler()
        {
            var seen = new List<int>();
            doc.Progress += (int progress, ref bool abort) => seen.Add(progress);

            doc.Open(drawing);

            Assert.Equal(new[] { 40, 81, 100 }, seen);
        }

        [Fact]
        public void AHandlerThatSetsAbortStopsTheLoad()
        {
            var seen = new List<int>();
            doc.Progress += (int progress, ref bool abort) => { seen.Add(progress); abort = true; };

            doc.Open(drawing);

            // Abort is checked before the next block is read, so only the first report, 40,
            // arrives.
            Assert.Equal(new[] { 40 }, seen);
        }

        [Fact]
        public void EachEngineEventReachesItsOwnHandlerAndItsValuesGoBack()
        {
            var seen = new List<string>();
            // Each handler writes its ref parameters, and the assertions below show those writes
            // reach the caller's variables through the sink.
            doc.FontPath += (ref string font, ref int action) => { seen.Add("FontPath " + font); font = "romans.shx"; action = 1; };
            doc.XRefPath += (ref string file, ref int action) => { seen.Add("XRefPath " + file); file = "site.dwg"; action = 2; };
            doc.XRefPathEx += (ref string file, string originalFile, ref int action) => { seen.Add("XRefPathEx " + file + " " + originalFile); file = "plan.dwg"; action = 3; };
            doc.Password += (ref string password) => { seen.Add("Password"); password = "secret"; };
            string font = "txt.shx", xref = "a.dwg", xrefEx = "b.dwg", password = null;
            int fontAction = 0, xrefAction = 0, xrefExAction = 0;

            Raise(sink => sink.FontPath(ref font, ref fontAction));
            Raise(sink => sink.XRefPath(ref xref, ref xrefAction));
            Raise(sink => sink.XRefPathEx(ref xrefEx, "old/b.dwg", ref xrefExAction));
            Raise(sink => sink.Password(ref password));

            Assert.Equal(new[] { "FontPath txt.shx", "XRefPath a.dwg", "XRefPathEx b.dwg old/b.dwg", "Password" }, seen);
            Assert.Equal(("romans.shx", 1), (font, fontAction));
            Assert.Equal(("site.dwg", 2), (xref, xrefAction));
            Assert.Equal(("plan.dwg", 3), (xrefEx, xrefExAction));
            Assert.Equal("secret", password);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersLeavesTheOther()
        {
            int kept = 0, removed = 0;
            _IRxDocEvents_ProgressEventHandler keep = (int progress, ref bool abort) => kept++;
            _IRxDocEvents_ProgressEventHandler drop = (int progress, ref bool abort) => removed++;
            doc.Progress += keep;
            doc.Progress += drop;

            doc.Progress -= drop;
            doc.Open(drawing);

            // keep sees all three reports of the 10000-byte file, while drop, removed before Open,
            // sees none.
            Assert.Equal((3, 0), (kept, removed));
        }

        // Remove does nothing before any add or for a handler never added, passes over the sinks
        // of other events, and takes one subscription of a handler added twice.
        [Fact]
        public void RemoveTakesOnlyOneSubscriptionOfThatHandler()
        {
            int calls = 0;
            _IRxDocEvents_ProgressEventHandler twice = (int progress, ref bool abort) => calls++;
            // This first accessor call creates the provider with no sink yet, and must do nothing.
            doc.Progress -= twice;
            // Adds a sink of another event, which the removes below must pass over.
            doc.FontPath += (ref string font, ref int action) => { };
            doc.Progress += twice;
            doc.Progress += twice;

            // A new lambda equals no added handler, so this remove does nothing.
            doc.Progress -= (int progress, ref bool abort) => { };
            doc.Progress -= twice;
            doc.Open(drawing);

            // One subscription of twice remains, called once for each of the three reports.
            Assert.Equal(3, calls);
        }

        // The runtime disposes the provider as the COM object is released: every sink still
        // advised is unadvised.
        [Fact]
        public void DisposingTheProviderUnadvisesEverySink()
        {
            doc.Progress += (int progress, ref bool abort) => { };
            doc.FontPath += (ref string font, ref int action) => { };
            var provider = (IDisposable)typeof(StandInEngine)
                .GetField("provider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc);

            provider.Dispose();

            // Dispose unadvises the sink of each event, and the engine drops each cookie it is
            // given.
            Assert.Empty(((StandInEngine)(object)doc).Sinks<_IRxDocEvents>());
        }
    }
}
