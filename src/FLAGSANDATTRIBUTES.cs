using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

namespace VelsaBex
{
    static class FLAGSANDATTRIBUTES
    {
    }
}
