/*
 * Platform actions that the shared menu resolves through DependencyService.
 */
namespace Biblioteca.Android
{
    public interface IPlayer
    {
        void StartPlayer();
        void StartEmby();
        void CloseApp();
    }
}
