/*
 * Parses two commands and records what they ask for in shared parser state: a menu command (PLU,
 * WS, MENU, WS, a name, end) and a tender command (PLU, WS, TENDER, then an optional WS and name,
 * then, only after a name, an optional WS FOR WS param1, then end). Both rules set subject and
 * action to the article/open pair, put a "Y" flag into myparams, and copy the name text into id.
 * Each rule returns only its start and stop tokens and a tree. Tree building and every side effect
 * happen only when state.backtracking is zero. While backtracking, each rule memoizes its outcome
 * under its own rule index, 23 for menu and 24 for tender, so a second attempt at the same start
 * position returns at once.
 */
#pragma warning disable IDE1006
namespace quaridex.asql {
  using System;
  using System.Collections;
  using System.Collections.Generic;

  using Antlr.Runtime;
  using IList = System.Collections.IList;
  using ArrayList = System.Collections.ArrayList;

  using IDictionary = System.Collections.IDictionary;
  using Hashtable = System.Collections.Hashtable;
  using StringBuilder = System.Text.StringBuilder;
  using Antlr.Runtime.Tree;

  public partial class ASQLParser : Parser {
    /// <summary>
    /// Empty virtual hook with no behaviour of its own; a subclass can override it.
    /// </summary>
    protected virtual void Enter_menu_cmd() {
    }

    protected virtual void Leave_menu_cmd() {
    }

    // $ANTLR start "menu_cmd"
    [GrammarRule("menu_cmd")]
    private ASQLParser.menu_cmd_return menu_cmd() {
      // Parsed values leave this rule through myparams, subject, action and id, not through
      // retval.
      ASQLParser.menu_cmd_return retval = new ASQLParser.menu_cmd_return();
      retval.Start = input.LT(1);
      // The start index is saved before any token is consumed, because the finally block must
      // memoize against the position where the rule began.
      int menu_cmd_StartIndex = input.Index;
      object root_0 = null;
      IToken PLU182 = null;
      IToken WS183 = null;
      IToken MENU184 = null;
      IToken WS185 = null;
      ASQLParser.name_return name186 = default(ASQLParser.name_return);

      ASQLParser.end_return end187 = default(ASQLParser.end_return);


      object PLU182_tree = null;
      object WS183_tree = null;
      object MENU184_tree = null;
      object WS185_tree = null;

      try {
        // Index 23 must stay equal to the index passed to Memoize in the finally block, or the
        // memo lookup and the memo store would not line up.
        if (state.backtracking > 0 && AlreadyParsedRule(input, 23)) {
          return retval;
        }
        {
          // The nil root gathers every matched token and subtree as flat children.
          root_0 = (object)adaptor.Nil();

          PLU182 = (IToken)this.Match(input, ASQLParser.PLU, Follow._PLU_in_menu_cmd3798);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            PLU182_tree = (object)adaptor.Create(PLU182);
            adaptor.AddChild(root_0, PLU182_tree);
          }

          if (state.backtracking == 0) {
            // Subject and action are set as soon as PLU matches, before the rest of the command is
            // checked, so they stay set even if a later match fails.
            subject = Subjects.ARTICLE; action = Actions.OPEN;
          }
          WS183 = (IToken)this.Match(input, ASQLParser.WS, Follow._WS_in_menu_cmd3802);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            WS183_tree = (object)adaptor.Create(WS183);
            adaptor.AddChild(root_0, WS183_tree);
          }

          MENU184 = (IToken)this.Match(input, ASQLParser.MENU, Follow._MENU_in_menu_cmd3804);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            MENU184_tree = (object)adaptor.Create(MENU184);
            adaptor.AddChild(root_0, MENU184_tree);
          }

          if (state.backtracking == 0) {
            // The flag goes in only after MENU has matched; this "menu" key is the only thing that
            // tells the menu command apart from tender, which sets the same subject and action.
            myparams.Add("menu", "Y");
          }
          WS185 = (IToken)this.Match(input, ASQLParser.WS, Follow._WS_in_menu_cmd3808);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            WS185_tree = (object)adaptor.Create(WS185);
            adaptor.AddChild(root_0, WS185_tree);
          }

          PushFollow(Follow._name_in_menu_cmd3810);
          name186 = name();
          PopFollow();
          if (state.failed) return retval;
          if (state.backtracking == 0) adaptor.AddChild(root_0, name186.Tree);
          if (state.backtracking == 0) {
            // id holds the raw source text from name's first token to its last; a name covering
            // the single token A1 gives "A1".
            id = (name186 != null ? input.ToString(name186.Start, name186.Stop) : null);
          }
          // end must follow the name directly, so any extra tokens make the rule fail at this
          // point.
          PushFollow(Follow._end_in_menu_cmd3814);
          end187 = end();
          PopFollow();
          if (state.failed) return retval;
          if (state.backtracking == 0) adaptor.AddChild(root_0, end187.Tree);
        }

        // LT(-1) is the last consumed token, so Start to Stop spans the whole command, end
        // included.
        retval.Stop = input.LT(-1);

        if (state.backtracking == 0) {

          // RulePostProcessing turns the nil root into a single node when it holds only one child.
          retval.Tree = (object)adaptor.RulePostProcessing(root_0);
          adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }
      } catch (RecognitionException re) {
        // After the error is reported and the parser resyncs, an error node is returned instead of
        // an exception; subject, action and any myparams entry already added stay as they were.
        ReportError(re);
        Recover(input, re);
        retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
      } finally {
        if (state.backtracking > 0) {
          // The memo is written on failure as well as on success, but only during backtracking.
          Memoize(input, 23, menu_cmd_StartIndex); 
        }
      }
      return retval;
    }
    // $ANTLR end "menu_cmd"

    protected virtual void Enter_tender_cmd() {
    }

    protected virtual void Leave_tender_cmd() {
    }

    // $ANTLR start "tender_cmd"
    [GrammarRule("tender_cmd")]
    private ASQLParser.tender_cmd_return tender_cmd() {
      ASQLParser.tender_cmd_return retval = new ASQLParser.tender_cmd_return();
      retval.Start = input.LT(1);
      int tender_cmd_StartIndex = input.Index;
      object root_0 = null;
      IToken PLU188 = null;
      IToken WS189 = null;
      IToken TENDER190 = null;
      IToken WS191 = null;
      IToken WS193 = null;
      IToken FOR194 = null;
      IToken WS195 = null;
      ASQLParser.name_return name192 = default(ASQLParser.name_return);

      ASQLParser.param1_return param196 = default(ASQLParser.param1_return);

      ASQLParser.end_return end197 = default(ASQLParser.end_return);


      object PLU188_tree = null;
      object WS189_tree = null;
      object TENDER190_tree = null;
      object WS191_tree = null;
      object WS193_tree = null;
      object FOR194_tree = null;
      object WS195_tree = null;

      try {
        // Index 24 pairs with the Memoize call in this rule's finally block.
        if (state.backtracking > 0 && AlreadyParsedRule(input, 24)) {
          return retval;
        }
        {
          root_0 = (object)adaptor.Nil();

          PLU188 = (IToken)this.Match(input, ASQLParser.PLU, Follow._PLU_in_tender_cmd3824);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            PLU188_tree = (object)adaptor.Create(PLU188);
            adaptor.AddChild(root_0, PLU188_tree);
          }

          if (state.backtracking == 0) {
            // Tender sets the same subject and action as menu; only the "tender" key in myparams
            // tells the two apart.
            subject = Subjects.ARTICLE; action = Actions.OPEN;
          }
          WS189 = (IToken)this.Match(input, ASQLParser.WS, Follow._WS_in_tender_cmd3828);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            WS189_tree = (object)adaptor.Create(WS189);
            adaptor.AddChild(root_0, WS189_tree);
          }

          TENDER190 = (IToken)this.Match(input, ASQLParser.TENDER, Follow._TENDER_in_tender_cmd3830);
          if (state.failed) return retval;
          if (state.backtracking == 0) {
            TENDER190_tree = (object)adaptor.Create(TENDER190);
            adaptor.AddChild(root_0, TENDER190_tree);
          }

          if (state.backtracking == 0) {
            // The "tender" flag is added before the optional parts are examined, so it is present
            // even if those parts fail to match.
            myparams.Add("tender", "Y");
          }
          // alt36 stays 2, which skips the name part, unless the lookahead finds it; for PLU WS
          // TENDER end, LA(1) is the end token, so nothing is consumed and id is not assigned.
          int alt36 = 2;
          // Both tokens are checked so that a WS not followed by NAME does not commit to this
          // branch.
          if (input.LA(1) == WS && input.LA(2) == NAME) {
            alt36 = 1;
          }

          switch (alt36) {
            case 1:
            {
              WS191 = (IToken)this.Match(input, ASQLParser.WS, Follow._WS_in_tender_cmd3835);
              if (state.failed) return retval;
              if (state.backtracking == 0) {
                WS191_tree = (object)adaptor.Create(WS191);
                adaptor.AddChild(root_0, WS191_tree);
              }

              PushFollow(Follow._name_in_tender_cmd3837);
              name192 = name();
              PopFollow();
              if (state.failed) return retval;
              if (state.backtracking == 0) adaptor.AddChild(root_0, name192.Tree);
              if (state.backtracking == 0) {
                id = (name192 != null ? input.ToString(name192.Start, name192.Stop) : null);
              }
              // The FOR clause sits inside the name branch, so it is reachable only after a name;
              // for PLU WS TENDER WS FOR ..., LA(2) is FOR rather than NAME, the name branch is
              // skipped, and end then fails on the WS.
              int alt35 = 2;
              if (input.LA(1) == WS && input.LA(2) == FOR) {
                alt35 = 1;
              }

              switch (alt35) {
                case 1:
                {
                  WS193 = (IToken)this.Match(input, ASQLParser.WS, Follow._WS_in_tender_cmd3842);
                  if (state.failed) return retval;
                  if (state.backtracking == 0) {
                    WS193_tree = (object)adaptor.Create(WS193);
                    adaptor.AddChild(root_0, WS193_tree);
                  }

                  FOR194 = (IToken)this.Match(input, ASQLParser.FOR, Follow._FOR_in_tender_cmd3844);
                  if (state.failed) return retval;
                  if (state.backtracking == 0) {
                    FOR194_tree = (object)adaptor.Create(FOR194);
                    adaptor.AddChild(root_0, FOR194_tree);
                  }

                  WS195 = (IToken)this.Match(input, ASQLParser.WS, Follow._WS_in_tender_cmd3846);
                  if (state.failed) return retval;
                  if (state.backtracking == 0) {
                    WS195_tree = (object)adaptor.Create(WS195);
                    adaptor.AddChild(root_0, WS195_tree);
                  }

                  PushFollow(Follow._param1_in_tender_cmd3848);
                  param196 = param1();
                  PopFollow();
                  if (state.failed) return retval;
                  if (state.backtracking == 0) adaptor.AddChild(root_0, param196.Tree);
                  if (state.backtracking == 0) {
                    // The key contains a space, "for id"; its value is param1's raw text, or null
                    // if param1 returned null.
                    myparams.Add("for id", (param196 != null ? input.ToString(param196.Start, param196.Stop) : null));
                  }
                }
                break;

              }

            }
            break;

          }

          // end is matched after whichever optional parts were taken.
          PushFollow(Follow._end_in_tender_cmd3856);
          end197 = end();
          PopFollow();
          if (state.failed) return retval;
          if (state.backtracking == 0) adaptor.AddChild(root_0, end197.Tree);
        }

        retval.Stop = input.LT(-1);

        if (state.backtracking == 0) {

          retval.Tree = (object)adaptor.RulePostProcessing(root_0);
          adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
        }
      } catch (RecognitionException re) {
        ReportError(re);
        Recover(input, re);
        // Any "tender" or "for id" entry already added stays in myparams after the error.
        retval.Tree = (object)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
      } finally {
        if (state.backtracking > 0) {
          // Memoized under 24 only while backtracking, whatever the outcome.
          Memoize(input, 24, tender_cmd_StartIndex); 
        }
      }
      return retval;
    }
    // $ANTLR end "tender_cmd"

    protected virtual void Enter_cancel_cmd() {
    }

    /// <summary>
    /// Empty virtual hook that a subclass can override.
    /// </summary>
    protected virtual void Leave_cancel_cmd() {
    }
  }
}
