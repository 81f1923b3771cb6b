/*
 * Supplies FilmMakerViewModel as this IoC module's type argument, and its Loader registers nothing
 * extra.
 */
using SolreVio.FilmMaker.ViewModels;
using Stylet;
using StyletIoC;

namespace SolreVio.FilmMaker
{
    public class FilmMakerIocModule : FrameworkIoCModule<FilmMakerViewModel>
    {
        protected override void Loader(IStyletIoCBuilder builder)
        {
        }
    }
}
