using Microsoft.VisualStudio.TestTools.UnitTesting;

// Lets BaseShadow.GetTargetType map each generic accessor to its target in this assembly.
[assembly: Shadowing("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null")]
