/*
 * Shared base letting visibility converters choose which invisible state they use.
 */
using System.Windows;

namespace Converters.ToVisibility
{
    public abstract class BaseVisibilityConverter
    {
        public bool Hide { get; set; }

        /// <summary>
        /// Setting Hide gives Hidden, which keeps the element's layout space. Otherwise Collapsed
        /// frees that space.
        /// </summary>
        protected Visibility NotVisibileValue => (Hide) ? Visibility.Hidden : Visibility.Collapsed;
    }
}
