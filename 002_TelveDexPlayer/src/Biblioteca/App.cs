/*
 * Builds the menu page in code: a label, one button per channel name, then Emby and exit buttons.
 * Each button runs its action on the platform IPlayer.
 */
using System;
using Biblioteca.Android;
using TelveDex.Player;
using Xamarin.Forms;

namespace Biblioteca
{
    public class App : Application
    {
        public App()
        {
            var lista = new StackLayout();
            lista.Children.Add(new Label { Text = "Canais" });
            var links = Global.GetInstance.GetListaCanaisLink();
            var nomes = Global.GetInstance.GetListaCanaisNome();
            for (var i = 0; i < nomes.Count; i++)
            {
                // A per-iteration copy is needed because capturing links[i] would use the shared
                // i, which equals nomes.Count by click time.
                var link = links[i];
                lista.Children.Add(Botao(nomes[i], player =>
                {
                    Global.GetInstance.SetUltimoCanal(link);
                    player.StartPlayer();
                }));
            }
            lista.Children.Add(Botao("Emby", player => player.StartEmby()));
            lista.Children.Add(Botao("Sair", player => player.CloseApp()));
            MainPage = new ContentPage { Content = lista };
        }

        static Button Botao(string texto, Action<IPlayer> acao)
        {
            var botao = new Button { Text = texto };
            // IPlayer is fetched on each click, not when the page is built.
            botao.Clicked += (sender, args) => acao(DependencyService.Get<IPlayer>());
            return botao;
        }
    }
}
