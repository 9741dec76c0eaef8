/*
 * Builds an IPTV channel list from an M3U playlist and programme times from an XMLTV guide, then
 * caches the resulting Canais list for every later call. It also keeps, on the single GetInstance
 * object, the last chosen channel link, the channel and dialog of the info bar, and a bitmap
 * download helper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Graphics;
using Biblioteca.Model;

namespace TelveDex.Player
{
    public class Global
    {
        // Endereços da lista M3U e do guia XMLTV (http:// ou arquivo local)
        public static string ListaUrl = "http://iptv.example/lista.m3u";
        public static string GuiaUrl = "http://iptv.example/guia.xml";
        public static string LogoPadrao = "http://logos.quatera.com.br/0000.png";

        public static Global GetInstance { get; } = new Global();

        private List<Canais> _guia;
        private string _ultimoCanal;
        private string _canalBack;
        private string _canalBarra = "";
        private Dialog _barraDialog;

        public List<Canais> GetGuia()
        {
            // Only a successful load is cached. A failed playlist download throws out of GetGuia,
            // so the next call tries again. Both downloads are synchronous.
            if (_guia != null) return _guia;
            using var web = new WebClient();
            // Lines are trimmed and blank ones dropped, so each #EXTINF line and its URL line pair
            // up whether the file uses \n or \r\n.
            var linhas = web.DownloadString(ListaUrl).Split('\n').Select(l => l.Trim()).Where(l => l != "").ToList();
            List<XElement> guia;
            // Um guia que não pode ser lido deixa os canais sem programas
            try { guia = XDocument.Parse(web.DownloadString(GuiaUrl)).Root.Elements("programme").ToList(); }
            catch (Exception) { guia = new List<XElement>(); }
            var canais = new List<Canais>();
            // The loop stops one line early because an #EXTINF on the last line has no URL after
            // it.
            for (var i = 0; i < linhas.Count - 1; i++)
            {
                if (!linhas[i].StartsWith("#EXTINF")) continue;
                var id = Atributo(linhas[i], "tvg-id");
                // The name is the text after the first comma that follows the last double quote,
                // which skips commas inside quoted attributes: `#EXTINF:-1 tvg-id="a",News 24`
                // gives "News 24". Link is the next non-# line. Programmes are the guide entries
                // whose channel equals a non-empty tvg-id, sorted by start. An entry without stop
                // gets Stop equal to Start, so its Tamanho is 0.
                canais.Add(new Canais
                {
                    Canal = linhas[i].Substring(linhas[i].IndexOf(',', Math.Max(0, linhas[i].LastIndexOf('"'))) + 1).Trim(),
                    Icon = Atributo(linhas[i], "tvg-logo"),
                    Link = linhas.Skip(i + 1).FirstOrDefault(l => !l.StartsWith("#")),
                    Programas = guia.Where(p => id != "" && (string)p.Attribute("channel") == id).Select(p => (p, Start: Hora(p, "start"), Stop: Hora(p, p.Attribute("stop") != null ? "stop" : "start"))).Select(x => new Programas
                    {
                        Start = x.Start,
                        Stop = x.Stop,
                        Tamanho = (int)(x.Stop - x.Start).TotalMinutes,
                        Titulo = (string)x.p.Element("title"),
                        Descricao = (string)x.p.Element("desc")
                    }).OrderBy(p => p.Start).ToList()
                });
            }
            return _guia = canais;
        }

        /// <summary>
        /// Returns "" when the attribute is absent, because a failed match yields an empty group
        /// value.
        /// </summary>
        private static string Atributo(string linha, string nome) => Regex.Match(linha, nome + "=\"([^\"]*)\"").Groups[1].Value;

        /// <summary>
        /// Accepts yyyyMMddHHmmss with an optional offset such as +0100; times without an offset
        /// are taken as UTC, then converted to local time. Any other format throws out of the
        /// ToList in GetGuia and aborts the whole load.
        /// </summary>
        private static DateTime Hora(XElement programa, string nome) =>
            DateTimeOffset.ParseExact((string)programa.Attribute(nome), new[] { "yyyyMMddHHmmss zzz", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).LocalDateTime;

        public List<string> GetListaCanaisLink() => GetGuia().Select(c => c.Link).ToList();

        public List<string> GetListaCanaisNome() => GetGuia().Select(c => c.Canal).ToList();

        public string GetUltimoCanal() => _ultimoCanal;

        public void SetUltimoCanal(string link) => _ultimoCanal = link;

        public void SetCanalBack(string link) => _canalBack = link;

        /// <summary>
        /// Returns "" when no channel has been chosen or the chosen link is not in the list.
        /// </summary>
        public string GetNomeCanalAtual() => GetGuia().FirstOrDefault(c => c.Link == _ultimoCanal)?.Canal ?? "";

        public string GetCanalBarra() => _canalBarra;

        public void SetCanalBarra(string nome) => _canalBarra = nome;

        public Dialog GetBarraDialog() => _barraDialog;

        public void SetBarraDialog(Dialog dialog) => _barraDialog = dialog;

        public Bitmap GetImageBitmapFromUrl(string url)
        {
            try
            {
                using var web = new WebClient();
                var bytes = web.DownloadData(url);
                return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                // Any failed download gives null; bytes that cannot be decoded also give null from
                // DecodeByteArray.
                return null;
            }
        }
    }
}
