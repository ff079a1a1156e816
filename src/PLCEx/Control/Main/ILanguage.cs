/*
 * Declares a one-method contract through which implementers receive a ResourceManager.
 */
using System.Resources;

namespace PLCEx.Control.Main
{
    public interface ILanguage
    {
        /// <summary>
        /// The caller supplies the ResourceManager; the interface holds no state.
        /// </summary>
        void LanguageEx(ResourceManager res);
    }
}
