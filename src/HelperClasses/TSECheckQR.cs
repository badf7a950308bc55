/*
 * Checks a semicolon-separated QR code that carries a signed transaction record. Verify picks
 * fields by fixed index and rebuilds the signed message with BuildDataToVerify as a series of
 * tag-length-value entries. It then checks the code's Base64 signature against that message with
 * ECDSA over SHA-256, using the Base64 public key in the code, through BouncyCastle. Any change to
 * the field order, tags or integer encoding changes the message bytes, and signatures that were
 * valid will then fail.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;

using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Crypto;
using Greensoft.TlvLib;

namespace quaridex.HelperClasses
{
    /** TSE QRCode Processing */
    public class TSECheckQR
    {
        /// <summary>
        /// Zero-based positions of the fields after splitting on ';'.
        /// </summary>
        private static readonly int VERSION        = 0;
        private static readonly int CLIENTID       = 1;
        private static readonly int PROCESSTYPE    = 2;
        private static readonly int PROCESSDATA    = 3; 
        private static readonly int TRANSACTIONNUMBER = 4; 
        private static readonly int SIGNATURECOUNTER  = 5; 
        private static readonly int STARTTIME         = 6; 
        private static readonly int ENDTIME           = 7; 
        private static readonly int SIGNATUREALGO     = 8;
        private static readonly int TIMEFORMAT        = 9;
        private static readonly int SERIALNUMBER      = 10;
        private static readonly int SIGNATURE         = 11; 
        private static readonly int PUBLICKEY         = 12;

        /// <summary>
        /// Missing fields, malformed numbers, bad Base64 or an unparseable date raise exceptions
        /// instead of returning false.
        /// </summary>
        public static bool Verify( String qrCode )
        {
            String[] tokens = qrCode.Split( ';' );

            byte[] processData   = CreateProcessData( tokens[PROCESSDATA] );
            // The end time must include a UTC offset, for example "+01:00". It is later reduced to
            // UTC Unix seconds.
            DateTime serverTime  = DateTime.ParseExact( tokens[ENDTIME], "yyyy-MM-dd'T'HH:mm:sszzz", null );
            byte[] dataToVerify = BuildDataToVerify( 
                tokens[CLIENTID], processData, tokens[PROCESSTYPE], int.Parse(tokens[TRANSACTIONNUMBER]), tokens[SERIALNUMBER], 
                tokens[SIGNATUREALGO], int.Parse(tokens[SIGNATURECOUNTER]), tokens[TIMEFORMAT], serverTime );
            /* Verify the QR Code */
            byte[] signature     = Convert.FromBase64String( tokens[SIGNATURE] );
            byte[] publicKeyData = Convert.FromBase64String( tokens[PUBLICKEY] );

            // The text name from the code is not used; the BouncyCastle algorithm name is fixed.
            String sigAlgo = GetRightSigAlgorithm( tokens[SIGNATUREALGO] );

            AsymmetricKeyParameter publicKey = PublicKeyFactory.CreateKey( publicKeyData );
            ISigner verifier = SignerUtilities.GetSigner( sigAlgo );
            // Passing false sets the signer to verify mode rather than sign mode.
            verifier.Init( false, publicKey );
            verifier.BlockUpdate( dataToVerify, 0, dataToVerify.Length );
            return verifier.VerifySignature( signature );
        }

        private static byte[] CreateProcessData( String data )
        {
            return System.Text.Encoding.ASCII.GetBytes( data );
         }

        private static byte[] BuildDataToVerify( String clientId, byte[] processData, String processType, int transactionNumber, String serialNumber,
                                                 String signatureAlgorithm, int sigCounter, 
                                                 String timeformat, DateTime date )
        {
            using (MemoryStream localMS = new MemoryStream())
            {
                byte[] v = {2};
                // Tag 0x02 is an integer and 0x06 an object identifier. The fixed bytes are
                // written exactly as given.
                TlvEncoding.WriteTlv(localMS, 0x02, v );         //VERSION
                TlvEncoding.WriteTlv(localMS, 0x06, GetByteArrayFromHexString("04007F000703070101" )); //OID
                // This tag always holds the fixed text "FinishTransaction", while the process type
                // from the code goes under 0x83.
                TlvEncoding.WriteTlv(localMS, 0x80, System.Text.Encoding.ASCII.GetBytes( "FinishTransaction" )); //PROCESSTYPE
                TlvEncoding.WriteTlv(localMS, 0x81, System.Text.Encoding.ASCII.GetBytes( clientId ));
                TlvEncoding.WriteTlv(localMS, 0x82, processData ); 
                TlvEncoding.WriteTlv(localMS, 0x83, System.Text.Encoding.ASCII.GetBytes( processType ));
                TlvEncoding.WriteTlv(localMS, 0x85, GetByteArrayFromInt( transactionNumber ) );
                // The serial number is sent as hex text and stored as raw bytes.
                TlvEncoding.WriteTlv(localMS, 0x04, GetByteArrayFromHexString(serialNumber)); //SERIALNUMBER
                byte[] sigAlgoByteArray;
                using (MemoryStream sigAlgoLocalMS = new MemoryStream())
                {
                    // The algorithm identifier is encoded on its own first, so it can be nested
                    // inside the 0x30 entry.
                    TlvEncoding.WriteTlv(sigAlgoLocalMS, 0x06, GetByteArrayFromSigAlgo(signatureAlgorithm)); //OID
                    sigAlgoByteArray = sigAlgoLocalMS.ToArray();
                }
                // 0x30 wraps the already encoded identifier entry as its content.
                TlvEncoding.WriteTlv(localMS, 0x30,sigAlgoByteArray); //SIGNATUREALGO
                TlvEncoding.WriteTlv(localMS, 0x02, GetByteArrayFromInt( sigCounter ) );
                // The time is written as an integer of Unix seconds.
                TlvEncoding.WriteTlv(localMS, 0x02, GetByteArrayFromDate( date, timeformat));

                return localMS.ToArray();
            }
        }

        private static byte[] GetByteArrayFromHexString(string hex)
        {
            // Odd-length text is padded with a leading zero, so "ABC" gives {0x0A, 0xBC}. Non-hex
            // characters make Convert.ToByte throw.
            if (hex.Length % 2 != 0)
            {
                // Error handling: incomplete string
                hex = "0" + hex;
            }

            byte[] arr = new byte[hex.Length / 2];

            int k = 0;
            for (int i = 0; i < hex.Length - 1; i += 2)
            {
                string val = hex.Substring(i, 2);
                arr[k++] = Convert.ToByte(val, 16);
            }
            return arr;
        }

        private static byte[] GetByteArrayFromInt( int i )
        {
            string hex = i.ToString("X");
            if (hex.Length % 2 != 0)
                hex = "0" + hex;
            // A leading byte of 0x80 or more gets a zero byte in front so the value reads as
            // positive. For example, 200 gives "C8", which becomes {0x00, 0xC8}, while 5 gives
            // {0x05}.
            if (Convert.ToByte(hex.Substring(0, 2), 16) >= 0x80)
                return GetByteArrayFromHexString("00" + hex);
            return GetByteArrayFromHexString(hex);
        }

        private static byte[] GetByteArrayFromSigAlgo( String sigAlgo )
        {
            if (sigAlgo == "SHA256withECDSA")
                return GetByteArrayFromHexString("04007F00070101040103");
            // Only "SHA256withECDSA" has a byte form; any other name gives null.
            return null;
        }

        private static byte[] GetByteArrayFromDate( DateTime date, String type )
        {
            // Only "unixTime" is handled: seconds since 1970-01-01 UTC. Other formats give null.
            if( type == "unixTime")
                return GetByteArrayFromInt( (int) date.ToUniversalTime().Subtract(new DateTime(1970, 01, 01)).TotalSeconds );
            return null;
        }

        private static string GetRightSigAlgorithm(string name)
        {
                // The same name is returned whatever is passed in.
                return "SHA-256withECDSA";
         }
    }
}
