/*
 * Adds one to a numeric string while keeping its original width with leading zeros.
 */
namespace DataAccess.Extension
{
    using System;

    public static class ProdutoExtension
    {

        ///<summary>Método que soma a String informada</summary>
        ///<param name="item">String que será somada.</param>
        public static string somarString(this string item)
        {
            try
            {
                int length = item.Length;
                // "0099" parses to 99, becomes "100", then is padded to "0100". Null, non-numeric
                // or out-of-range input ends in the empty catch, and the method returns it
                // unchanged.
                item = (Convert.ToInt32(item) + 1).ToString();
                while (item.Length < length)
                    item = "0" + item;
            }catch(Exception)
            {

            }
            return item;
        }
        }
}
