// 代替部品: NAudio.WaveFormRenderer (波形画像の描画ライブラリ、ここでは入手できない) の小さな実装。
// ZenvaRel の RenderingProgressBox が呼ぶものだけ: NAudio の WaveStream の波形の山を、
// 指定の幅・高さ・色で Bitmap に描く。
using System;
using System.Drawing;
using NAudio.Wave;

namespace NAudio.WaveFormRenderer
{
    /// <summary>
    /// 描画設定
    /// </summary>
    public class WaveFormRendererSettings
    {
        public int Width { get; set; } = 800;
        public int Height { get; set; } = 50;
        public Color PeakColor { get; set; } = Color.Black;
    }

    /// <summary>
    /// 波形描画
    /// </summary>
    public class WaveFormRenderer
    {
        /// <summary>
        /// 横 1 ピクセルごとの最大振幅を上下対称の線で描く
        /// </summary>
        public Image Render(WaveStream waveStream, WaveFormRendererSettings settings)
        {
            ISampleProvider samples = waveStream.ToSampleProvider();
            int channels = samples.WaveFormat.Channels;
            long totalSamples = waveStream.Length / (waveStream.WaveFormat.BitsPerSample / 8);
            int samplesPerPixel = (int)Math.Max(channels, totalSamples / Math.Max(1, settings.Width));
            samplesPerPixel -= samplesPerPixel % channels;

            var bitmap = new Bitmap(settings.Width, settings.Height);
            using (var g = Graphics.FromImage(bitmap))
            using (var pen = new Pen(settings.PeakColor))
            {
                float middle = settings.Height / 2f;
                var buffer = new float[samplesPerPixel];
                for (int x = 0; x < settings.Width; x++)
                {
                    int read = samples.Read(buffer, 0, buffer.Length);
                    if (read <= 0) break;
                    float peak = 0;
                    for (int i = 0; i < read; i++) peak = Math.Max(peak, Math.Abs(buffer[i]));
                    float half = Math.Min(1f, peak) * middle;
                    g.DrawLine(pen, x, middle - half, x, middle + half);
                }
            }
            return bitmap;
        }
    }
}
