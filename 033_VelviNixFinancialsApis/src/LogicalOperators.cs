/*
 * Defines And and Or, whose default underlying values are 0 and 1.
 */
namespace VelviNix.FinancialsApis;

public enum LogicalOperators {
    And,
    Or
}
