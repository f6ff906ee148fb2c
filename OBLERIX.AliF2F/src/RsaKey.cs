/*
 * Signs request text with SHA-256 and PKCS#1 v1.5 padding, using an RSA private key read from a
 * PEM or bare Base64 file. ReadPrivateKey drops the armour lines and decodes the DER with the
 * nested DerReader, unwrapping PKCS#8 when it is present. It then left-pads the CRT values to the
 * lengths that RSAParameters needs before the import.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace OBLERIX.AliF2F
{
    /// <summary>
    /// 读取 PEM/Base64 格式的 RSA 私钥(PKCS#1 或 PKCS#8)并签名
    /// </summary>
    internal static class RsaKey
    {
        /// <summary>
        /// 用私钥文件对内容做 SHA256withRSA 签名，返回 Base64
        /// </summary>
        public static string Sign(string content, string privateKeyFile)
        {
            // A new RSA object is created and the key file is parsed on each call. Nothing is kept
            // between signatures.
            using (RSA rsa = RSA.Create())
            {
                rsa.ImportParameters(ReadPrivateKey(File.ReadAllText(privateKeyFile)));
                byte[] signature = rsa.SignData(Encoding.UTF8.GetBytes(content), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                return Convert.ToBase64String(signature);
            }
        }

        /// <summary>
        /// Both layouts start with a SEQUENCE and a version INTEGER. In PKCS#1 the modulus comes
        /// next, whereas in PKCS#8 an algorithm SEQUENCE comes next, and that is how the two are
        /// told apart.
        /// </summary>
        private static RSAParameters ReadPrivateKey(string pem)
        {
            StringBuilder base64 = new StringBuilder();
            foreach (string line in pem.Split('\n'))
            {
                string l = line.Trim();
                // Lines that start with five dashes are the BEGIN/END armour, so a file that is
                // only Base64 passes through unchanged. Splitting on '\n' and trimming also
                // removes the '\r' from CRLF files.
                if (l.Length > 0 && !l.StartsWith("-----"))
                {
                    base64.Append(l);
                }
            }
            DerReader der = new DerReader(Convert.FromBase64String(base64.ToString()));
            DerReader seq = der.ReadSequence();
            // The outer version integer is read only to move past it.
            seq.ReadInteger();
            if (seq.PeekTag() == 0x30)
            {
                // PKCS#8：算法标识之后的 OCTET STRING 里是 PKCS#1 私钥
                seq.ReadSequence();
                seq = new DerReader(seq.ReadOctetString()).ReadSequence();
                // The inner PKCS#1 version is skipped in the same way.
                seq.ReadInteger();
            }
            // The fields follow the fixed RSAPrivateKey order: n, e, d, p, q, d mod (p−1), d mod
            // (q−1), q⁻¹ mod p.
            byte[] modulus = seq.ReadInteger();
            byte[] exponent = seq.ReadInteger();
            byte[] d = seq.ReadInteger();
            byte[] p = seq.ReadInteger();
            byte[] q = seq.ReadInteger();
            byte[] dp = seq.ReadInteger();
            byte[] dq = seq.ReadInteger();
            byte[] inverseQ = seq.ReadInteger();
            // RSAParameters needs D to be as long as the modulus and the CRT values to be half
            // that, rounded up. ReadInteger strips leading zeros, so shorter values are padded
            // back. For a 256-byte modulus, half = (256 + 1) / 2 = 128.
            int half = (modulus.Length + 1) / 2;
            return new RSAParameters
            {
                Modulus = modulus,
                Exponent = exponent,
                D = Pad(d, modulus.Length),
                P = Pad(p, half),
                Q = Pad(q, half),
                DP = Pad(dp, half),
                DQ = Pad(dq, half),
                InverseQ = Pad(inverseQ, half)
            };
        }

        /// <summary>
        /// Left-pads with zeros, keeping the big-endian value. For example, a 127-byte p is copied
        /// into 128 bytes starting at offset 1. A value that is already at least the target length
        /// is returned as it is.
        /// </summary>
        private static byte[] Pad(byte[] value, int length)
        {
            if (value.Length >= length)
            {
                return value;
            }
            byte[] result = new byte[length];
            Buffer.BlockCopy(value, 0, result, length - value.Length, value.Length);
            return result;
        }

        /// <summary>
        /// DER 编码读取(只读私钥所需的类型)
        /// </summary>
        private class DerReader
        {
            private readonly byte[] data;
            private int pos;

            public DerReader(byte[] data)
            {
                this.data = data;
            }

            /// <summary>
            /// Reads the next tag byte without moving pos.
            /// </summary>
            public int PeekTag()
            {
                return data[pos];
            }

            /// <summary>
            /// Reads one tag-length-value item. A length byte above 0x80 gives, in its low bits,
            /// how many length bytes follow. For example, 82 01 0A means two length bytes, so the
            /// length is 0x010A = 266. The value is then copied out and pos moves past it.
            /// </summary>
            private byte[] Read(int tag)
            {
                if (data[pos] != tag)
                {
                    throw new CryptographicException("私钥格式不正确");
                }
                pos++;
                int length = data[pos++];
                if (length > 0x80)
                {
                    int count = length - 0x80;
                    length = 0;
                    for (int i = 0; i < count; i++)
                    {
                        length = (length << 8) | data[pos++];
                    }
                }
                byte[] value = new byte[length];
                Buffer.BlockCopy(data, pos, value, 0, length);
                pos += length;
                return value;
            }

            public DerReader ReadSequence()
            {
                return new DerReader(Read(0x30));
            }

            public byte[] ReadOctetString()
            {
                return Read(0x04);
            }

            /// <summary>
            /// 整数(去掉符号用的前导0)
            /// </summary>
            public byte[] ReadInteger()
            {
                byte[] value = Read(0x02);
                int skip = 0;
                // Sign-padding zeros are dropped, but the last byte is kept, so an encoded zero
                // stays [0]. For example, 00 C3 … becomes C3 ….
                while (skip < value.Length - 1 && value[skip] == 0)
                {
                    skip++;
                }
                byte[] result = new byte[value.Length - skip];
                Buffer.BlockCopy(value, skip, result, 0, result.Length);
                return result;
            }
        }
    }
}
