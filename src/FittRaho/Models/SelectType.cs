/*
 * Holds a set of drop-down items together with an int id; the parameterless constructor leaves the
 * list null and the id zero.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace FittRaho.Controllers
{
    public class SelectType
    {
        public IEnumerable<SelectListItem> list { get; set; }
        public int id { get; set; }

        public SelectType() { }
        public SelectType(List<SelectListItem> list, int id) {
            this.list = list;
            this.id = id;
        }
    }
}
