/*
 * Parses a query string into a tree of conditions and conjunctions by recursive descent over
 * QueryTokeniser, which gives one token of lookahead. A condition is three string tokens: field,
 * operator and value. Conditions and parenthesised groups are joined by the words and/or, with and
 * binding tighter than or. Parse insists that every token is consumed. Input that ends early
 * raises TokenNotFound, a token of the wrong kind raises InvalidToken, and a joining word other
 * than and/or raises ArgumentException.
 */
using GarmeNix.MetadataQuery.Exceptions;
using GarmeNix.MetadataQuery.Models;
using System;
using System.Collections.Generic;

namespace GarmeNix.MetadataQuery;

public static class QueryParser
{

    public static IQueryExpression Parse(string query)
    {
        using var textReader = new System.IO.StringReader(query);
        var queryReader = new QueryTokeniser(textReader);

        var result = ReadConditions(queryReader);

        // Leftover input, such as a stray ')' at top level, ends ReadConditions early and is
        // rejected here.
        var unexpectedToken = queryReader.Peek();
        if (unexpectedToken != null)
        {
            throw new InvalidToken(unexpectedToken, "end of query");
        }

        return result;
    }

    /// <summary>
    /// The brackets are consumed here and the inner expression is returned directly, so a group
    /// shapes the tree without adding a node of its own.
    /// </summary>
    private static IQueryExpression ReadGroup(QueryTokeniser queryReader)
    {
        var openBracket = queryReader.Read() ?? throw new TokenNotFound("open parenthesis for group");
        if (openBracket.Type != TokenType.StartGroup)
        {
            throw new InvalidToken(openBracket, "open parenthesis for group");
        }

        var expression = ReadConditions(queryReader);

        var closeBracket = queryReader.Read() ?? throw new TokenNotFound("close parenthesis for group");
        if (closeBracket.Type != TokenType.EndGroup)
        {
            throw new InvalidToken(closeBracket, "close parenthesis for group");
        }

        return expression;
    }

    /// <summary>
    /// Builds an OR of AND-lists: each "or" starts a new list, and each "and" appends to the
    /// current one. For example, "a is x and b is y or c is z" becomes Or(And(a, b), c).
    /// </summary>
    private static IQueryExpression ReadConditions(QueryTokeniser queryReader)
    {
        var conjunctionExpressions = new List<List<IQueryExpression>>();
        var currentExpressions = new List<IQueryExpression>();
        conjunctionExpressions.Add(currentExpressions);

        TokenMatch? nextToken = null;
        do
        {
            var expression = ReadConditionOrGroup(queryReader);

            currentExpressions.Add(expression);
            
            nextToken = queryReader.Peek();
            // After a condition, a string token can only be a joining word. A '(' that follows
            // with no word skips this branch, and the loop reads the group into the current
            // and-list.
            if (nextToken != null && nextToken.IsQuotedOrUnquotedString)
            {
                var op = ReadLogicalOperator(queryReader);
                if (op == LogicalOperator.Or)
                {
                    currentExpressions = new List<IQueryExpression>();
                    conjunctionExpressions.Add(currentExpressions);
                }

                // A joining word must be followed by a condition or group, so a trailing "and"
                // throws TokenNotFound and "and )" throws InvalidToken.
                nextToken = queryReader.Peek() ?? throw new TokenNotFound("condition expression");
                if (!IsStartOfConditionOrGroup(nextToken))
                {
                    throw new InvalidToken(nextToken, "condition expression");
                }
            }

        } while (nextToken != null && IsStartOfConditionOrGroup(nextToken));

        // The loop has stopped at end of input or at a token that cannot start a condition,
        // typically ')', which it leaves for the caller.
        var orExpressions = new List<IQueryExpression>();

        foreach (var op in conjunctionExpressions)
        {
            // A one-member list collapses to that member, so no single-child And is built.
            if (op.Count == 1)
            {
                orExpressions.Add(op[0]);
            }
            else
            {
                orExpressions.Add(new ConjunctionExpression()
                {
                    Conjunction = LogicalOperator.And,
                    Expressions = op,
                });
            }
        }

        // With no "or" in the input, the lone entry is returned instead of a one-child Or.
        if (orExpressions.Count == 1)
        {
            return orExpressions[0];
        }

        return new ConjunctionExpression()
        {
            Conjunction = LogicalOperator.Or,
            Expressions = orExpressions,
        };
    }

    private static bool IsStartOfConditionOrGroup(TokenMatch token)
    {
        switch (token.Type)
        {
            case TokenType.Text:
            case TokenType.QuotedText:
            case TokenType.StartGroup:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Decides by peeking, not reading, so ReadGroup and ReadCondition can consume the token
    /// themselves.
    /// </summary>
    private static IQueryExpression ReadConditionOrGroup(QueryTokeniser queryReader)
    {
        var nextToken = queryReader.Peek() ?? throw new TokenNotFound("condition expression");

        switch (nextToken.Type)
        {
            case TokenType.StartGroup:
                return ReadGroup(queryReader);
            case TokenType.Text:
                return ReadCondition(queryReader);
            case TokenType.QuotedText:
                return ReadCondition(queryReader);

            default:
                throw new InvalidToken(nextToken, "condition expression");
        }
    }

    /// <summary>
    /// Field, operator and value must each be a plain or quoted string token. A symbol or digit is
    /// tokenised as Undefined, so "Size = 5" fails at the operator, while "Size eq \"5\"" parses.
    /// </summary>
    private static ConditionExpression ReadCondition(QueryTokeniser queryReader)
    {
        var searchField = queryReader.Read() ?? throw new TokenNotFound("search field");
        if (!searchField.IsQuotedOrUnquotedString) throw new InvalidToken(searchField, "search field");


        var searchOperator = queryReader.Read() ?? throw new TokenNotFound("search operator");
        if (!searchOperator.IsQuotedOrUnquotedString) throw new InvalidToken(searchOperator, "search operator");

        var searchValue = queryReader.Read() ?? throw new TokenNotFound("search value");
        if (!searchValue.IsQuotedOrUnquotedString) throw new InvalidToken(searchValue, "search value");

        return new ConditionExpression()
        {
            Field = searchField.Text,
            Operator = searchOperator.Text,
            Value = searchValue.Text,
        };
    }

    /// <summary>
    /// The word is read as a string token and then matched case-insensitively, so any word other
    /// than and/or throws ArgumentException.
    /// </summary>
    private static LogicalOperator ReadLogicalOperator(QueryTokeniser queryReader)
    {
        var logicalOperator = queryReader.Read() ?? throw new TokenNotFound("logical operator");
        if (!logicalOperator.IsQuotedOrUnquotedString) throw new InvalidToken(logicalOperator, "logical operator");
        return LogicalOperatorConverter.ConvertFromString(logicalOperator.Text, StringComparison.CurrentCultureIgnoreCase);
    }
}
