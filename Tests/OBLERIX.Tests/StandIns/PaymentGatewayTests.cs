/*
 * Runs WeChat and Alipay barcode payments through BLL_ErpPayment.PayApiControl against a local
 * payment gateway, and checks that each comes back unpaid with no payment stored. Each test
 * recreates the database and stores the method's configuration row the way the program reads it.
 * It then starts the gateway on a free port, points the program's server URL setting at it, and
 * pays. After the gateway is disposed, it looks up payments by the order number. The helpers
 * encrypt settings as the program stores them and build PEM RSA keys from hand-made DER.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Tests.Database;
using PaymentGatewayStandIn;
using Xunit;

namespace OBLERIX.Tests.StandIns
{
    /// <summary>
    /// Payments through the program's payment code (BLL_ErpPayment.PayApiControl, OBLERIX.WxPayAPI, OBLERIX.AliF2F)
    /// reach the payment stand-in (stubs/PaymentGateway), come back unpaid, and no payment of the order is recorded.
    /// </summary>
    [Collection("Database")]
    public class PaymentGatewayTests
    {
        /// <summary>
        /// The key that BLL_ErpPayment decrypts the stored payment settings with (its EncryptKey default).
        /// </summary>
        private const string EncryptKey = "YOUR_KEY";

        [Fact]
        public void WeChatMicroPayComesBackUnpaidAndNoPaymentIsRecorded()
        {
            TestDatabase.CreateFresh();
            // AppId, MCHID and Key are DES-encrypted because the program decrypts them when
            // reading; SubMchId is stored as it stands.
            AddPayConfig("WeiXinPayConfig", "微信支付配置", Json.JsonTool.ObjectToJson(new WXConfigData
            {
                Open = true,
                AppId = DesEncrypt("wx2421b1c4370ec43b"),
                MCHID = DesEncrypt("10000100"),
                Key = DesEncrypt("192006250b4c09247ec02edce69f6a2d"),
                SubMchId = "10000101"
            }));
            using (PaymentGateway gateway = new PaymentGateway(StandInSettings.FreePort()))
            {
                gateway.Start();
                // Set only after Start, so BaseUrl carries the port the gateway was given.
                StandInSettings.SetAppSetting("WxPayServerUrl", gateway.BaseUrl);

                // Arguments are the buyer's payment code, the order number, the payment method
                // name and the amount.
                Result result = BLL_ErpPayment.PayApiControl("134567890123456789", "WX20260001", "微信刷卡支付", 12.34m);

                // The failure shows as Status false with StatusCode 0 and empty data, while
                // StatusMsg carries the gateway's query answer.
                Assert.False(result.Status);
                Assert.Equal(0, result.StatusCode);
                // The stand-in's answer to the order query after USERPAYING: not paid.
                Assert.Equal("订单未支付", result.StatusMsg);
                Assert.Equal("", ((Result<string>)result).Data);
            }
            // The order number is used only by this test, so an empty list means nothing was
            // recorded for this payment.
            Assert.Empty(new BLL_ErpPayment().GetModelList("Pay_OrdNumber = 'WX20260001'"));
        }

        [Fact]
        public void AlipayBarcodePayComesBackUnpaidAndNoPaymentIsRecorded()
        {
            TestDatabase.CreateFresh();
            string privateKey;
            string publicKey;
            // A new 2048-bit key pair each run; both halves are exported before the provider is
            // disposed.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
            {
                privateKey = Pem("RSA PRIVATE KEY", Pkcs1PrivateKey(rsa.ExportParameters(true)));
                // A PKCS#1 public key, a SEQUENCE holding the modulus and the exponent as
                // INTEGERs.
                publicKey = Pem("RSA PUBLIC KEY", Sequence(Integer(rsa.ExportParameters(false).Modulus), Integer(rsa.ExportParameters(false).Exponent)));
            }
            // The program writes the key files from the stored settings only when they are missing.
            File.Delete(AliF2F.Config.alipay_public_key);
            File.Delete(AliF2F.Config.merchant_public_key);
            File.Delete(AliF2F.Config.merchant_private_key);
            // Unlike WeChat, here the keys go in as plain PEM text and only SubMchId is encrypted.
            AddPayConfig("AliPayConfig", "支付宝支付配置", Json.JsonTool.ObjectToJson(new AliConfigData
            {
                Open = true,
                AppId = "2016000000000001",
                MCHID = "2088000000000001",
                Key = privateKey,
                SubMchId = DesEncrypt("2088000000000002"),
                publicKey = publicKey
            }));
            using (PaymentGateway gateway = new PaymentGateway(StandInSettings.FreePort()))
            {
                gateway.Start();
                // The Alipay client posts to the gateway.do path under the gateway's base URL.
                StandInSettings.SetAppSetting("AlipayServerUrl", gateway.BaseUrl + "/gateway.do");

                Result result = BLL_ErpPayment.PayApiControl("284567890123456789", "ALI20260001", "支付宝条码支付", 88.00m);

                Assert.False(result.Status);
                Assert.Equal(0, result.StatusCode);
                // The stand-in's answer to the trade query after waiting for the buyer: the trade closed unpaid.
                Assert.Equal("交易已关闭", result.StatusMsg);
                Assert.Equal("", ((Result<string>)result).Data);
            }
            Assert.Empty(new BLL_ErpPayment().GetModelList("Pay_OrdNumber = 'ALI20260001'"));
        }

        private static void AddPayConfig(string code, string name, string value)
        {
            // Add must report success, or the test stops before any payment is tried.
            Assert.True(new BLL_ErpSystemConfigure().Add(new Model_ErpSystemConfigure
            {
                Sconfig_Code = code,
                Sconfig_Name = name,
                Sconfig_Value = value,
                Sconfig_IsEnabled = true,
                Sconfig_Type = "System",
                Sconfig_CreateName = "System",
                Sconfig_CreateDatetime = DateTime.Now
            }));
        }

        /// <summary>
        /// DES (CBC, key and vector the key's first 8 characters, Base64), as the payment settings are stored.
        /// </summary>
        private static string DesEncrypt(string text)
        {
            // Key and IV are both these 8 characters; DES needs an 8-byte key, which 8 ASCII
            // characters give in UTF-8.
            byte[] key = Encoding.UTF8.GetBytes(EncryptKey.Substring(0, 8));
            using (DES des = DES.Create())
            using (ICryptoTransform encryptor = des.CreateEncryptor(key, key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // TransformFinalBlock adds padding: with DES.Create's default PKCS7, an 8-byte
                // input gains a whole extra block, giving 16 bytes and 24 Base64 characters.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static string Pem(string label, byte[] der)
        {
            // InsertLineBreaks breaks every 76 characters with CRLF; dropping the CR leaves the
            // LF-only lines the PEM text uses.
            return "-----BEGIN " + label + "-----\n" + Convert.ToBase64String(der, Base64FormattingOptions.InsertLineBreaks).Replace("\r", "")
                + "\n-----END " + label + "-----\n";
        }

        private static byte[] Pkcs1PrivateKey(RSAParameters p)
        {
            // Version 0 comes first, then the RSAParameters fields in PKCS#1 order: n, e, d, p, q,
            // dP, dQ, qInv.
            return Sequence(Integer(new byte[] { 0 }), Integer(p.Modulus), Integer(p.Exponent), Integer(p.D), Integer(p.P),
                Integer(p.Q), Integer(p.DP), Integer(p.DQ), Integer(p.InverseQ));
        }

        private static byte[] Integer(byte[] value)
        {
            List<byte> content = new List<byte>(value);
            // DER INTEGERs are signed, so a first byte of 0x80 or more would read as negative and
            // gets a leading zero: 0x80 becomes 00 80. Empty input becomes a single zero.
            if (content.Count == 0 || content[0] >= 0x80)
            {
                content.Insert(0, 0);
            }
            return Der(0x02, content.ToArray());
        }

        private static byte[] Sequence(params byte[][] items)
        {
            List<byte> content = new List<byte>();
            foreach (byte[] item in items)
            {
                content.AddRange(item);
            }
            return Der(0x30, content.ToArray());
        }

        private static byte[] Der(byte tag, byte[] content)
        {
            List<byte> der = new List<byte> { tag };
            // Short form for lengths under 128: a 69-byte content gets the single length byte
            // 0x45.
            if (content.Length < 0x80)
            {
                der.Add((byte)content.Length);
            }
            else
            {
                List<byte> length = new List<byte>();
                // Long form, big-endian: a 256-byte modulus plus its leading zero is 257 bytes,
                // giving length bytes 01 01 after 0x82.
                for (int n = content.Length; n > 0; n >>= 8)
                {
                    length.Insert(0, (byte)(n & 0xFF));
                }
                der.Add((byte)(0x80 | length.Count));
                der.AddRange(length);
            }
            der.AddRange(content);
            return der.ToArray();
        }
    }
}
