/*
 * Names five cipher algorithms as enum values numbered from zero.
 */
using LorsaRix.Licensing;
using System.Windows.Forms;

namespace LorsaRix.Licensing
{
    enum EncryptionProvider
    {
        DES,

        RC2,

        Rijndael,

        TripleDES,

        RC4
    }
}
