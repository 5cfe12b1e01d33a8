/*
 * Types a database command parameter can be tagged with, which decides the DbType it is bound as.
 */
using System;

namespace SATAlignTool.Models
{
    public enum eDbParamType { Integer, Float, Date, String }
}
