/*
 * Holds an attribute identifier, a data type name and an integer minimum and maximum. The
 * two-argument constructor sets both bounds to zero, the four-argument one stores them as given,
 * and every property stays publicly settable afterwards.
 */
using HamburgerMenu;
using System;
using System.Numerics;

namespace NorvaRa
{
    public class BcAtt
    {
        #region Constructor
        public BcAtt(AttId attId, string dataType)
        {
            this.attId = attId;
            this.dataType = dataType;

            min = 0;
            max = 0;
        }
        #endregion

        #region Constructor with Min/Max
        public BcAtt(AttId attId, string dataType, int min, int max)
        {
            this.attId = attId;
            this.dataType = dataType;
            this.min = min;
            this.max = max;
        }
        #endregion

        #region Properties
        public AttId attId { get; set; }
        public String dataType { get; set; }
        public int min { get; set; }
        public int max { get; set; }
        #endregion
    }
}
