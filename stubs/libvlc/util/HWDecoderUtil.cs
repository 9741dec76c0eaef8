// Stand-in for libVLC's org.videolan.libvlc.util.HWDecoderUtil: the hardware decoder and audio output this device allows.
namespace org.videolan.libvlc.util
{
    public class HWDecoderUtil
    {
        public enum Decoder { UNKNOWN, NONE, OMX, MEDIACODEC, ALL }
        public enum AudioOutput { OPENSLES, AUDIOTRACK, ALL }

        // The video output (AWindow) takes a separate subtitles surface.
        public static readonly bool HAS_SUBTITLES_SURFACE = true;

        // This device has no MediaCodec or OMX decoder: decoding, if any, would be done in software.
        public static Decoder getDecoderFromDevice() => Decoder.NONE;

        // No SoC rule restricts the audio output here, so every output is allowed.
        public static AudioOutput getAudioOutputFromDevice() => AudioOutput.ALL;
    }
}
