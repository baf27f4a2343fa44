/*
 * Contract with a single settable string property, Type.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;


using System.Xml.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public interface IPageItem
    {
        String Type { get; set; }

    }
}
