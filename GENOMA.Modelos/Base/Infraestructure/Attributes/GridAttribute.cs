/*
 * Display-name attribute for grid properties that adds an Obrigatorio flag, false unless set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Base.Infraestructure.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class GridAttribute : DisplayNameAttribute
    {
        public GridAttribute() : base() { }
        public GridAttribute(String name) : base(name) { }

        public bool Obrigatorio { get; set; }
    }
}
