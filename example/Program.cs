// Opens a drawing and converts it to an 800 x 600 BMP, printing the events on the way.
using System;
using FenraLin;
using RXCONVERTCOMLib;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- DRAWING OUTPUT.bmp");
    return 1;
}

// With the engine installed, these are new RxDoc() and new RxConverter().
RxDoc doc = StandInEngine.Create<RxDoc>();
RxConverter converter = StandInEngine.Create<RxConverter>();

doc.Progress += (int progress, ref bool abort) => Console.WriteLine($"Loading {progress}%");
doc.Open(args[0]);

converter.PreConvert += (dc, layout, page, width, height) => Console.WriteLine($"PreConvert {width} x {height}");
converter.PostConvert += (dc, layout, page, width, height) => Console.WriteLine($"PostConvert {width} x {height}");
converter.RasterFileFit(args[1], doc, "BMP", 800, 600, 24, 0xFFFFFF, 96);
Console.WriteLine($"Wrote {args[1]}");
return 0;
