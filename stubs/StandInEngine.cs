// A plain stand-in for the native drawing engine (a CAD viewer and converter), a COM server for
// Windows that these machines don't have. It is not the engine: it gives RxDoc and RxConverter
// objects whose events run through the libraries' own providers and sink helpers, as the runtime
// joins them for a COM object, and runs only IRxDoc.Open and IRxConverter.RasterFileFit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FenraLin;
using RXCONVERTCOMLib;

public class StandInEngine : DispatchProxy, IConnectionPointContainer, IConnectionPoint
{
    const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
    int lastCookie;
    ComEventInterfaceAttribute events;
    object provider;

    /// <summary>Gives an object of a coclass interface, such as RxDoc or RxConverter.</summary>
    public static T Create<T>() where T : class
    {
        return DispatchProxy.Create<T, StandInEngine>();
    }

    /// <summary>The advised sinks, as their event interface, so that the engine's own events can be raised.</summary>
    public List<T> Sinks<T>()
    {
        return sinks.Values.Cast<T>().ToList();
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
        var eventInterface = method.DeclaringType.GetCustomAttribute<ComEventInterfaceAttribute>();
        if (eventInterface != null)
        {
            // As the runtime does for a COM object: the first accessor creates the provider, with
            // this object as its connection point container.
            if (provider == null)
            {
                events = eventInterface;
                provider = Activator.CreateInstance(events.EventProvider, this);
            }
            return events.EventProvider.GetMethod(method.Name)
                .Invoke(provider, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
        if (method.DeclaringType == typeof(IRxDoc) && method.Name == nameof(IRxDoc.Open))
            Open((string)args[0]);
        else if (method.DeclaringType == typeof(IRxConverter) && method.Name == nameof(IRxConverter.RasterFileFit))
            RasterFileFit((string)args[0], (int)args[3], (int)args[4], (int)args[6]);
        else
            throw new NotSupportedException($"The stand-in engine does not run {method.DeclaringType.Name}.{method.Name}.");
        return null;
    }

    // Reads the file in blocks and reports the percent read after each, until a handler aborts.
    void Open(string fileName)
    {
        using FileStream file = File.OpenRead(fileName);
        byte[] block = new byte[4096];
        long read = 0;
        bool abort = false;
        int count;
        while (!abort && (count = file.Read(block, 0, block.Length)) > 0)
        {
            read += count;
            foreach (_IRxDocEvents sink in Sinks<_IRxDocEvents>())
                sink.Progress((int)(read * 100 / file.Length), ref abort);
        }
    }

    // Writes a 24-bit BMP filled with backColor, a COLORREF (0x00BBGGRR), and draws nothing on it.
    void RasterFileFit(string fileName, int width, int height, int backColor)
    {
        foreach (_IRxConverterEvents sink in Sinks<_IRxConverterEvents>())
            sink.PreConvert(0, 0, 0, width, height);
        bool abort = false;
        foreach (_IRxConverterEvents sink in Sinks<_IRxConverterEvents>())
            sink.Progress(100, ref abort);
        if (abort)
            return;

        int stride = (width * 3 + 3) & ~3;
        using (var writer = new BinaryWriter(File.Create(fileName)))
        {
            writer.Write((byte)'B');
            writer.Write((byte)'M');
            writer.Write(54 + stride * height);
            writer.Write(0);
            writer.Write(54);
            writer.Write(40);
            writer.Write(width);
            writer.Write(height);
            writer.Write((short)1);
            writer.Write((short)24);
            // No compression; image size, resolution and palette fields left at zero.
            writer.Write(new byte[24]);
            byte[] row = new byte[stride];
            for (int x = 0; x < width; x++)
            {
                row[3 * x] = (byte)(backColor >> 16);
                row[3 * x + 1] = (byte)(backColor >> 8);
                row[3 * x + 2] = (byte)backColor;
            }
            for (int y = 0; y < height; y++)
                writer.Write(row);
        }
        foreach (_IRxConverterEvents sink in Sinks<_IRxConverterEvents>())
            sink.PostConvert(0, 0, 0, width, height);
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != events?.SourceInterface.GUID)
            throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++lastCookie;
        sinks.Add(pdwCookie, pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
        sinks.Remove(dwCookie);
    }

    public void GetConnectionInterface(out Guid pIID)
    {
        pIID = events.SourceInterface.GUID;
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
        ppCPC = this;
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotSupportedException();
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
        throw new NotSupportedException();
    }
}
