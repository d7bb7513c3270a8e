/*
 * Adds to the partial CModel class a private method taking a labelled list of doubles.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using static TelbeVan.Constants;
using MathNet.Numerics.LinearAlgebra;
namespace TelbeVan
{
    public partial class CModel
    {

        private void PrintList(List<double> list, string listName)
        {
        }

    }
}
