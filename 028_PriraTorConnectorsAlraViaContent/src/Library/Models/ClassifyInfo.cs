/*
 * A plain property bag of classification fields with no logic. Every property is nullable, so a
 * field left unset stays null and can be told apart from a real value such as false or zero.
 */
using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class ClassifyInfo
{
    public string? Accession { get; set; }

    public string? Addressee { get; set; }

    public int? CyclePeriod { get; set; }

    public DateTime? DocDate { get; set; }

    public string? Essential { get; set; }

    public string? Establishment { get; set; }

    public DateTime? LastReviewDate { get; set; }

    public DateTime? NextReviewDate { get; set; }

    public bool? Official { get; set; }

    public string? Originator { get; set; }

    public DateTime? ReceivedDate { get; set; }

    public string? Rsi { get; set; }

    public string? SentTo { get; set; }

    public string? Status { get; set; }

    public DateTime? StatusDate { get; set; }

    public string? Storage { get; set; }

    public string? Subject { get; set; }
}
