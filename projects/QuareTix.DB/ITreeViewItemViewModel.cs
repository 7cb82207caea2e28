/*
 * Tree node view model: caption, untyped picture, ID and tag, and a list of child nodes of the
 * same type.
 */
using System;    
using System.Collections.Generic;

namespace QuareTix.DB
{
  public interface ITreeViewItemViewModel {
    string Caption { get;set;}
    List<ITreeViewItemViewModel> Childs { get;set;}
    object Picture{ get;set;}
    object Id{ get;set;}
    Object Tag{ get;set;}
  }
}
