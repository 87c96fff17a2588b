/*
 * Pairs a result DataSet with a status flag; both stay null and false unless a caller sets them.
 */
using System;
using System.Data;

namespace FT.GenericBL
{
    public class GenericResponse
    {
        public DataSet ResponseDataset { get; set; }
        public bool ResponseStatus { get; set; }
    }
}
