// The library's example: plays a stream on a SurfaceView printing libVLC's events, parses a playlist, asks about the device.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Org.Videolan.Libvlc;
using Org.Videolan.Libvlc.Util;

/// <summary>
/// A subclass that routes libVLC's events to managed code. The binding's constructor creates it
/// through its own Java wrapper type.
/// </summary>
class EventPlayer : MediaPlayer
{
    public EventPlayer(LibVLCLibVLC libVLC) : base(libVLC) { }

    protected override Event OnEventNative(int p0, long p1, float p2)
    {
        // p0 is the event code, such as 260 for Playing; it is printed with the long argument.
        Console.WriteLine($"event {p0} ({p1})");
        return base.OnEventNative(p0, p1, p2);
    }
}

static class Program
{
    static void Main()
    {
        var context = new Activity();
        var libVLC = new LibVLCLibVLC(context, new List<string> { "--network-caching=800" });
        Console.WriteLine($"libVLC {libVLC.Version()} ({libVLC.Compiler()})");

        var media = new MediaLibVLC(libVLC, Android.Net.Uri.Parse("rtsp://127.0.0.1/stream2"));
        // The leading colon marks a per-media option; the same caching was also set library-wide
        // above.
        media.AddOption(":network-caching=800");
        var player = new EventPlayer(libVLC);
        player.Media = media;
        // The view is set before AttachViews, which attaches the configured surface.
        player.VLCVout.SetVideoView(new SurfaceView(context));
        player.VLCVout.AttachViews();
        player.Play();
        player.Stop();

        var playlist = new MediaLibVLC(libVLC, System.IO.Path.Combine(AppContext.BaseDirectory, "sample.m3u"));
        // Interpolation runs left to right, so IsParsed is read before InvokeParse parses the
        // file.
        Console.WriteLine($"parsed {playlist.IsParsed}: {playlist.InvokeParse()}; state {playlist.GetState()}, type {playlist.MediaType}, duration {playlist.Duration}");
        var items = playlist.SubItems();
        // Prints one line per playlist entry, with Duration in milliseconds.
        for (int i = 0; i < items.Count; i++)
            Console.WriteLine($"  {items.GetMediaAt(i).Uri}  {items.GetMediaAt(i).GetMeta(MediaLibVLC.Meta.Title)}  {items.GetMediaAt(i).Duration} ms");

        var cpu = VLCUtil.GetMachineSpecs();
        Console.WriteLine($"ABIs {string.Join(", ", VLCUtil.GetABIList21())}; compatible CPU {VLCUtil.HasCompatibleCPU(context)}; {cpu.Processors} processors, x86 {cpu.HasX86}, 64-bit {cpu.Is64bits}, {cpu.BogoMIPS} BogoMIPS");
        Console.WriteLine($"decoder {HWDecoderUtil.DecoderFromDevice}, audio output {HWDecoderUtil.AudioOutputFromDevice}, subtitles surface {HWDecoderUtil.HasSubtitlesSurface}");
    }
}
