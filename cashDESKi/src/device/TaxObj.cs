/*
 * Holds one tax rate entry, a tax sign with its percentage and gross amount, that can be
 * serialized by name. TaxHashtable keys these entries by tax sign and accumulates gross amounts
 * per sign.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace cashDESKi.device
{
    [Serializable]
    public class TaxObj : ISerializable
    {
        #region eigenschaften und konstruktoren
        
        public string TaxSign {get; set;}
        public float TaxInPercent {get; set;}
        public float Brutto {get; set;}

        /// <summary>
        /// Gives an empty sign with zero rate and zero gross.
        /// </summary>
        public TaxObj() : this("")
        {
        }

        public TaxObj(string code) : this(code, 0.0f, 0.0f)
        {
        }

        public TaxObj(string code, float taxInPercent, float brutto)
        {
            this.TaxSign = code;
            this.TaxInPercent = taxInPercent;
            this.Brutto = brutto;
        }

        /// <summary>
        /// The key names read here must match those written in GetObjectData, or deserialization
        /// fails.
        /// </summary>
        public TaxObj(SerializationInfo info, StreamingContext ctxt)
        {
            this.TaxSign = (String) info.GetValue("TaxSign", typeof(String));
            this.TaxInPercent = (float) info.GetValue("TaxInPercent", typeof(float));
            this.Brutto = (float) info.GetValue("Brutto", typeof(float));
        } // END CONSTRUCTOR TaxObj(SerializationInfo info, StreamingContext ctxt)

        #endregion

        #region ISerializable Member

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("TaxSign", this.TaxSign);
            info.AddValue("TaxInPercent", this.TaxInPercent);
            info.AddValue("Brutto", this.Brutto);
        }

        #endregion
    }
}

namespace cashDESKi.device
{
    public class TaxHashtable : Hashtable
    {
        /// <summary>
        /// The first call for a sign creates the entry with the given rate. Later calls add only
        /// the gross amount and ignore their rate: Sum("A", 19, 10) then Sum("A", 7, 5) leaves
        /// Brutto 15 at rate 19. A null sign makes the Hashtable indexer throw
        /// ArgumentNullException.
        /// </summary>
        public void Sum(string taxSign, float taxInPercent, float brutto)
        {
            TaxObj taxObj = (TaxObj) this[taxSign];

            if (taxObj == null)
            {
                taxObj = new TaxObj(taxSign, taxInPercent, brutto);
                this.Add(taxSign, taxObj);
            }
            else
            {
                taxObj.Brutto += brutto;
            }
        }

    } // END CLASS TaxHashtable
}
