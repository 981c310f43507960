/*
 * Holds a name and an expression string with a Civil DataType; the empty constructor leaves Name
 * and Expr null.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.Geometry;
using Seltevel.Runtime;

namespace Seltevel.Civil
{  
    public class Expression
    {
        public string Name;
        public string Expr;
        public Seltevel.Civil.DataType Type;

        public Expression(string name, string expr, Seltevel.Civil.DataType type) { Name = name; Expr = expr; Type = type; }
        public Expression() { }
    };
}
