/*
 * The model-control contracts (IModelControl<T>, IActivateableControl) are 029's, in
 * CommonsUI.API. This file once repeated them as internal types of SM2.Forms, which hid 029's
 * in every SM2.Forms.* page host, so that 029's page providers no longer fitted. The import below
 * makes 029's types visible in the whole program instead.
 */
global using CommonsUI.API;
