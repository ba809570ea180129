/*
 * Declares an empty static class with no members or state.
 */
using System.Windows.Forms;

namespace VelsaBex
{
    static class FLAGSANDATTRIBUTES
    {
    }
}
